/*
 * Turns a WPF DataGrid backed by one of three EDR results view models into print-ready row and
 * column layouts, and builds the page visuals that carry such layouts.
 * PrepareRowsAndColumnsForDataGrid reads the view model and builds RowInfo and ColumnInfo lists.
 * It adds synthetic rows or columns for units and headers, and recomputes column widths from
 * measured text when they overflow the printable area. It then sizes rows to their tallest wrapped
 * text and stores the result in EDRDataGridDataInfoDictionary under the grid's hash code.
 * ResizeColumGrid is the per-column step of the Mech BOM shrink loop.
 * CreateEDRDataGridPrintingPage assembles one page from row and column lists, advancing the shared
 * PrintPagesCounting, while several shared dictionaries keyed by dg.GetHashCode() carry per-grid
 * settings between these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Printing;
using Microsoft.Practices.Unity;
using DataGrid = System.Windows.Controls.DataGrid;
using DataGridCell = System.Windows.Controls.DataGridCell;
using DataGridTextColumn = System.Windows.Controls.DataGridTextColumn;
using Grid = System.Windows.Controls.Grid;
using BelneLia.EDR.Resources.Localization;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonControls.ResultGrids.Headers;
namespace BelneLia.EDR.Infrastructure
{
    public static partial class PrintHelper
    {
        /// <summary>
        /// Builds and stores the print layout for dg. Each view model branch follows the same
        /// steps. It starts from the on-screen column widths clamped to the allowed range and adds
        /// any synthetic unit or header rows and columns. It recomputes widths from measured text
        /// only when their sum reaches PrintableArea.Width, and then sets row heights from the
        /// tallest wrapped text. A DataContext of any other type leaves both lists empty and stores
        /// nothing.
        /// </summary>
        private static void PrepareRowsAndColumnsForDataGrid(DataGrid dg)
        {
            List<RowInfo> rows = new List<RowInfo>();
            List<ColumnInfo> columns = new List<ColumnInfo>();
            #region 
            // Grids registered in EDRDataGridVocabBufferDictionary refresh their buffer first,
            // before any cell or header text is read below.
            if (EDRDataGridVocabBufferDictionary.Keys.Contains(dg.GetHashCode()))
            {
                EDRDataGridVocabBufferDictionary[dg.GetHashCode()].RefreshVocabBuffer();
            }
            #endregion
            ///Prepare the rows and columns, including the header. 
            ///Note we cannot apply Measure method since it is extremely slow.
            if (dg.DataContext is EDRResultsColumnDataGridViewModel)
            {
                #region EDR specific logic, adapt and change column grid into row grid before printing
                // In this view model each entry of Source becomes one printed row and each entry
                // of Columns one printed column.
                EDRResultsColumnDataGridViewModel cvm = dg.DataContext as EDRResultsColumnDataGridViewModel;

                // Grids whose hash code is in ContainerInnerDataGridHashCode start with
                // CompressRowHeight, and later height measuring passes true as the last argument
                // of GetStringSpaceHeight for them.
                bool bRowGrid = ContainerInnerDataGridHashCode.Contains(dg.GetHashCode());
                #region Rows
                for (int i = 0; i < cvm.Source.Count; i++)
                {
                    // Rows past MaxAllowedPrintingDataGridRows are dropped. RowIndex equals the
                    // source position, which the data row height step below relies on.
                    if (i == MaxAllowedPrintingDataGridRows) break;
                    RowInfo rinfo = new RowInfo();
                    rinfo.RowHeight = bRowGrid ? CompressRowHeight : DefaultRowHeight;
                    rinfo.RowIndex = i;
                    rows.Add(rinfo);
                }
                #endregion
                #region Data Grid Row Data 
                // One synthetic unit row gets one cell per entry in cvm.Columns, hidden columns
                // included, so its cells are read by ColumnIndex rather than by position in the
                // visible list.
                RowInfo rinfoUOM = new RowInfo();
                rinfoUOM.RowHeight = DefaultRowHeight;
                rinfoUOM.IsColumnUOM = true;
                bool bDataGridHasUOM = false;
                for (int j = 0; j < cvm.Columns.Count; j++)
                {
                    var colheader = cvm.Columns[j].Header as EDRDataGridColumnHeader;
                    if (colheader.UOMDataContext != null)
                    {
                        // A "-" unit counts as no unit and prints as empty. The row is only kept
                        // when at least one column has a real unit text.
                        if (!string.IsNullOrEmpty(colheader.UOMDataContext.Text) && colheader.UOMDataContext.Text != "-")
                        {
                            bDataGridHasUOM = true;
                        }
                        rinfoUOM.CellsValue.Add(colheader.UOMDataContext.Text == "-" ? string.Empty : colheader.UOMDataContext.Text);
                    }
                    else
                    {
                        rinfoUOM.CellsValue.Add(string.Empty);
                    }
                }
                if (bDataGridHasUOM)
                {
                    // Inserted at position 0, so whenever the unit row exists it is rows[0] and
                    // data rows start at 1.
                    rows.Insert(0, rinfoUOM);
                }
                #endregion
                #region Columns
                for (int i = 0; i < cvm.Columns.Count; i++)
                {
                    // Only visible columns are printed. ColumnIndex keeps the position in
                    // cvm.Columns so cell lookups still reach the right source column. The
                    // starting width is the on-screen ActualWidth clamped to the range
                    // MinimumColumnWidth to MaximumColumnWidth.
                    if (cvm.Columns[i].Visibility == Visibility.Visible)
                    {
                        ColumnInfo cinfo = new ColumnInfo();
                        cinfo.ColumnIndex = i;
                        if ((cvm.Columns[i]).ActualWidth > MaximumColumnWidth)
                        {
                            cinfo.Width = MaximumColumnWidth;
                        }
                        else if ((cvm.Columns[i]).ActualWidth < MinimumColumnWidth)
                        {
                            cinfo.Width = MinimumColumnWidth;
                        }
                        else
                        {
                            cinfo.Width = (cvm.Columns[i]).ActualWidth;
                        }
                        cinfo.Header = cvm.Columns[i].Header;
                        columns.Add(cinfo);
                    }
                }
                #endregion
                #region To remove row labels and column labels including no value and with no value
                // Trims trailing rows whose visible cells are all empty. The scan runs from the
                // bottom: the first row with any non-empty cell sets iValidRowIndex, and every row
                // below it is dropped. The scan stops at the unit row, so that row is never
                // removed, and if every data row is empty nothing is trimmed. Example: five data
                // rows with only rows 0 to 2 filled keep positions 0 to 2.
                int iValidRowIndex = -1;
                for (int i = rows.Count - 1; i >= 0; i--)
                {
                    if (rows[i].IsColumnUOM) break;
                    for (int j = 0; j < columns.Count; j++)
                    {
                        if (!string.IsNullOrEmpty(cvm.GetCellValue2(rows[i].RowIndex, columns[j].ColumnIndex)))
                        {
                            iValidRowIndex = i;// it means there is a valid cell value.
                            break;
                        }
                    }
                    if (iValidRowIndex != -1)
                    {
                        // Keeps the rows whose list position is at most iValidRowIndex, which is a
                        // prefix of the list. Positions therefore still equal RowIndex plus the
                        // unit row offset.
                        rows = rows.FindAll(p => rows.IndexOf(p) <= iValidRowIndex);
                        break;
                    }
                }
                #endregion
                #region measure font size 
                // 12 is the default print font size. The name test runs second, so a grid matching
                // both rules prints at MechBOMFontSize.
                double fontsize = 12;
                if (EDRDataGridExtraInfoDictionary.Keys.Contains(dg.GetHashCode()) && EDRDataGridExtraInfoDictionary[dg.GetHashCode()].ExtremelyCompressColumnWidth)
                {
                    fontsize = SmallerPrintFontSize;
                }
                if (dg.Name.Contains("grdbTeaBOM"))
                {
                    fontsize = MechBOMFontSize;
                }
                #endregion
                #region fit column width if needed before printing 
                // Column widths are only recomputed when their clamped sum reaches the printable
                // width and the grid has extra info registered; otherwise the clamped on-screen
                // widths are kept.
                double TotalColWd_Check = 0;
                foreach (var col in columns)
                {
                    TotalColWd_Check = TotalColWd_Check + col.Width;
                }
                if (TotalColWd_Check >= PrintableArea.Width && EDRDataGridExtraInfoDictionary.Keys.Contains(dg.GetHashCode()))
                {
                    #region Common Logic for column grid
                    // Recomputation runs when any compress flag is set or no super header grid
                    // exists. A grid that has a super header grid and no compress flag keeps its
                    // widths even when they are too wide.
                    if (EDRDataGridExtraInfoDictionary[dg.GetHashCode()].RigorouslyCompressColumnWidth ||
                        EDRDataGridExtraInfoDictionary[dg.GetHashCode()].ExtremelyCompressColumnWidth ||
                        EDRDataGridExtraInfoDictionary[dg.GetHashCode()].MechBOMCompressColumnWidth ||
                        EDRDataGridExtraInfoDictionary[dg.GetHashCode()].SuperHeaderGrid == null
                        )
                    {
                        #region Mech BOM
                        if (EDRDataGridExtraInfoDictionary[dg.GetHashCode()].MechBOMCompressColumnWidth)
                        {
                            #region Mech BOM logic
                            // k walks the visible columns. TotalColWd_Check is kept in step by
                            // subtracting each column's width change, which adds width back when a
                            // column grows. After the last column, if the sum still does not fit,
                            // the font drops by 0.25 and the walk restarts at column 0. The loop
                            // gives up once the font is at or below 5, or when the last column
                            // changed by zero on that pass. Example: still too wide after a pass
                            // at 8, the next pass measures at 7.75.
                            int k = 0;
                            while (k < columns.Count && TotalColWd_Check >= PrintableArea.Width)
                            {
                                double nOld_Change = ResizeColumGrid(dg, columns, rows, cvm, fontsize, k);
                                TotalColWd_Check = TotalColWd_Check - nOld_Change;

                                // When the last column brings the sum under the printable width, k
                                // is left unchanged and the while condition ends the loop.
                                if (k == columns.Count - 1)
                                {
                                    if (fontsize <= 5 || nOld_Change == 0) break; // Infinity Loop, Auto Exit; 
                                    if (TotalColWd_Check >= PrintableArea.Width)
                                    {
                                        // The data row height step below measures with this
                                        // lowered size too.
                                        fontsize = fontsize - 0.25;
                                        k = 0;
                                    }
                                }
                                else
                                {
                                    k++;
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            #region Common Logic for column grid
                            #region process index correction factor
                            // Super header labels come in up to two levels. headercount selects
                            // which level's start columns and labels are turned into a map from
                            // data column to super header label; for any other count the map stays
                            // empty.
                            List<int> SuperHeaderCaptionStartDataColIdGlobal = new List<int>();
                            List<string> SuperHeaderLabelGlobal = new List<string>();
                            List<int> SuperHeaderCaptionStartDataColIdGlobal2 = new List<int>();
                            List<string> SuperHeaderLabelGlobal2 = new List<string>();
                            int headercount = 0;
                            GetDataGridSuperHeaderInfo(dg, ref SuperHeaderCaptionStartDataColIdGlobal, ref SuperHeaderLabelGlobal, ref SuperHeaderCaptionStartDataColIdGlobal2, ref SuperHeaderLabelGlobal2, ref headercount);

                            Dictionary<int, string> DataColumn2SuperHeaderMapping = new Dictionary<int, string>();
                            if (headercount == 1)
                            {
                                DataColumn2SuperHeaderMapping = GetDataColumn2SuperHeaderInfo(SuperHeaderCaptionStartDataColIdGlobal, SuperHeaderLabelGlobal);
                            }
                            else if (headercount == 2)
                            {
                                DataColumn2SuperHeaderMapping = GetDataColumn2SuperHeaderInfo(SuperHeaderCaptionStartDataColIdGlobal2, SuperHeaderLabelGlobal2);
                            }
                            #endregion
                            #region process column data ignore visibile since the condition is the width is too large, which means data column will be shown
                            // Each visible column gets the width of its widest content plus 6. The
                            // candidates are the longest data cell in normal weight, the unit text
                            // in bold, and the longest single word of its label or super header in
                            // bold. Measuring labels by their longest word lets a label wrap
                            // between words instead of needing its full length. The result is not
                            // clamped to MaximumColumnWidth here.
                            for (int j = 0; j < columns.Count; j++)
                            {
                                string strMaxData = string.Empty;
                                string strMaxUOM = string.Empty;
                                // StringMeasureLengthQuickCompare picks the longer candidate
                                // without a full text measurement, so only the winning string of
                                // each column is passed to GetStringMeasureSize.
                                for (int i = 0; i < rows.Count; i++)
                                {
                                    string strCellData = string.Empty;
                                    if (rows[i].IsColumnUOM)
                                    {
                                        // The unit row contributes only its unit text; its data
                                        // cell stays empty and cannot win the data comparison.
                                        strMaxUOM = rows[i].GetCellValue(columns[j].ColumnIndex);
                                    }
                                    else
                                    {
                                        strCellData = cvm.GetCellValue2(rows[i].RowIndex, columns[j].ColumnIndex);
                                    }
                                    if (strCellData == null)
                                    {
                                        strCellData = string.Empty;
                                    }
                                    //To reduce the impact
                                    if (StringMeasureLengthQuickCompare(strMaxData, strCellData) == -1)
                                    {
                                        strMaxData = strCellData;
                                    }
                                }

                                double ncolumnwidth = GetStringMeasureSize(strMaxData, FontWeights.Normal, fontsize, false).Width;
                                double ncolumnwidthuom = GetStringMeasureSize(strMaxUOM, FontWeights.Bold, fontsize, false).Width;
                                double ncolumnwidthdata = Math.Max(ncolumnwidth, ncolumnwidthuom);
                                double nLongestLabelrWordWidth = GetMeasureWidthOfLongestWord(GetDataColumnLabelText(columns[j], null), FontWeights.Bold, fontsize);
                                double nLongestSuperHeaderWidth = 0;
                                // The super header map is looked up by j, the position in the
                                // visible columns list.
                                if (headercount > 0 && !string.IsNullOrEmpty(DataColumn2SuperHeaderMapping[j]))
                                {
                                    nLongestSuperHeaderWidth = GetMeasureWidthOfLongestWord(DataColumn2SuperHeaderMapping[j], FontWeights.Bold, fontsize);
                                }
                                double nLongestWordWidth = Math.Max(nLongestLabelrWordWidth, nLongestSuperHeaderWidth);
                                columns[j].Width = Math.Max(ncolumnwidthdata, nLongestWordWidth) + 6; // O the data is longer than the lablel, I will use that number
                                //grid column has space layout issue than label text, add 6 for it for now.
                            }
                            #endregion
                            #endregion
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion
                #region Data Grid Row Data autoheight
                // The unit row height is the tallest wrapped unit text over the columns at their
                // final widths, in bold 12, and never below DefaultRowHeight.
                if (bDataGridHasUOM)
                {
                    double nMaxHeight = DefaultRowHeight;
                    for (int i = 0; i < columns.Count; i++)
                    {
                        if (cvm.Columns[i].Visibility == Visibility.Visible)
                        {
                            double ntempheight = GetStringSpaceHeight(rows[0].GetCellValue(columns[i].ColumnIndex), columns[i].Width, FontWeights.Bold, 12, false);
                            if (ntempheight > nMaxHeight)
                            {
                                nMaxHeight = ntempheight;
                            }
                        }
                    }
                    rows[0].RowHeight = nMaxHeight;
                }
                #endregion
                #region data cell row height 
                // Each data row's height comes from its longest cell, wrapped at that cell's
                // column width in the chosen fontsize, and replaces the starting height even when
                // smaller. Source row i - nUOMrow equals rows[i].RowIndex because rows were added
                // in order and trimming only removed a tail. A row whose cells are all empty keeps
                // its starting height.
                int nUOMrow = bDataGridHasUOM ? 1 : 0;
                for (int i = nUOMrow; i < rows.Count; i++)
                {
                    string strMaxData = string.Empty;
                    int MaxColumnIndex = -1;
                    for (int j = 0; j < columns.Count; j++)
                    {

                        string celldata = cvm.GetCellValue2(i - nUOMrow, columns[j].ColumnIndex);
                        if (string.IsNullOrEmpty(celldata))
                        {
                            celldata = string.Empty;
                        }
                        //To reduce the impact
                        if (StringMeasureLengthQuickCompare(strMaxData, celldata) == -1)
                        {
                            strMaxData = celldata;
                            MaxColumnIndex = j;
                        }
                    }
                    if (!string.IsNullOrEmpty(strMaxData) && MaxColumnIndex != -1)
                    {
                        double nDefaultHeiht = GetStringSpaceHeight(strMaxData, columns[MaxColumnIndex].Width, FontWeights.Normal, fontsize, bRowGrid);
                        rows[i].RowHeight = nDefaultHeiht;
                    }
                }
                #endregion
                #endregion
            }
            else if (dg.DataContext is EDRResultsRowDataGridViewModel
                || dg.DataContext is EDRResultsScalarRowDataGridViewModel)
            {
                #region Row Grid

                // Holds the widest data column after a recompute. It is used at the end to give
                // all data columns one width when that still fits.
                double columnMaxWidth = 0;//saved temp for max width, update later

                // At least one of rvm and svm is set here. The branches below use rvm when it is
                // set and fall back to svm otherwise.
                EDRResultsRowDataGridViewModel rvm = dg.DataContext as EDRResultsRowDataGridViewModel;
                EDRResultsScalarRowDataGridViewModel svm = dg.DataContext as EDRResultsScalarRowDataGridViewModel;

                bool bRowGrid = ContainerInnerDataGridHashCode.Contains(dg.GetHashCode());

                #region Rows
                // Rows are built as in the column grid branch: capped at
                // MaxAllowedPrintingDataGridRows, with RowIndex equal to the source position.
                if(rvm != null)
                {
                    for (int i = 0; i < rvm.Source.Count; i++)
                    {
                        if (i == MaxAllowedPrintingDataGridRows) break;
                        RowInfo rinfo = new RowInfo();
                        rinfo.RowHeight = bRowGrid ? CompressRowHeight : DefaultRowHeight;
                        rinfo.RowIndex = i;
                        rows.Add(rinfo);
                    }
                }
                else
                {
                    for (int i = 0; i < svm.Source.Count; i++)
                    {
                        if (i == MaxAllowedPrintingDataGridRows) break;
                        RowInfo rinfo = new RowInfo();
                        rinfo.RowHeight = bRowGrid ? CompressRowHeight : DefaultRowHeight;
                        rinfo.RowIndex = i;
                        rows.Add(rinfo);
                    }
                }
                #endregion
                #region Columns
                bool bRowGridHasColumnHeader = false;
                #region column headers
                if (rvm != null)
                {
                    for (int i = 0; i < rvm.Columns.Count; i++)
                    {
                        if (rvm.Columns[i].Visibility == Visibility.Visible)
                        {
                            ColumnInfo cinfo = new ColumnInfo();
                            if ((rvm.Columns[i]).ActualWidth > MaximumColumnWidth)
                            {
                                cinfo.Width = MaximumColumnWidth;
                            }
                            else if ((rvm.Columns[i]).ActualWidth < MinimumColumnWidth)
                            {
                                cinfo.Width = MinimumColumnWidth;
                            }
                            else
                            {
                                cinfo.Width = (rvm.Columns[i]).ActualWidth;
                            }
                            cinfo.Header = rvm.Columns[i].Header;
                            cinfo.ColumnIndex = i;
                            columns.Add(cinfo);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < svm.Columns.Count; i++)
                    {
                        if (svm.Columns[i].Visibility == Visibility.Visible)
                        {
                            ColumnInfo cinfo = new ColumnInfo();
                            if ((svm.Columns[i]).ActualWidth > MaximumColumnWidth)
                            {
                                cinfo.Width = MaximumColumnWidth;
                            }
                            else if ((svm.Columns[i]).ActualWidth < MinimumColumnWidth)
                            {
                                cinfo.Width = MinimumColumnWidth;
                            }
                            else
                            {
                                cinfo.Width = (svm.Columns[i]).ActualWidth;
                            }
                            cinfo.Header = svm.Columns[i].Header;
                            cinfo.ColumnIndex = i;
                            columns.Add(cinfo);
                        }
                    }
                }
                // When the grid shows column headers, a synthetic header row holding each column's
                // caption is put at rows[0]. Its height starts as the HeaderCaptionHeight of the
                // last header read and is replaced by a measured height further down.
                bRowGridHasColumnHeader = IsResultsRowDataGridHasColumnHeader(dg);
                if (bRowGridHasColumnHeader)
                {
                    RowInfo rinfo = new RowInfo();
                    rinfo.IsColumnHeader = true;
                    if (rvm != null)
                    {
                        // For rvm, captions are taken only from EDRDataGridColumnHeader and
                        // RecapDataGridColumnHeader headers. Hidden columns are included, in
                        // source order, and the row is later read by ColumnIndex.
                        for (int i = 0; i < rvm.Columns.Count; i++)
                        {
                            if (rvm.Columns[i].Header is EDRDataGridColumnHeader)
                            {
                                var tempheader = rvm.Columns[i].Header as EDRDataGridColumnHeader;
                                rinfo.CellsValue.Add(tempheader.HeaderCaption);
                                rinfo.RowHeight = tempheader.HeaderCaptionHeight;
                            }
                            else if ((rvm.Columns[i].Header is RecapDataGridColumnHeader))
                            {
                                var tempheader = rvm.Columns[i].Header as RecapDataGridColumnHeader;
                                rinfo.CellsValue.Add(tempheader.HeaderCaption);
                                rinfo.RowHeight = tempheader.HeaderCaptionHeight;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < svm.Columns.Count; i++)
                        {
                            EDRDataGridColumnHeader tempheader = svm.Columns[i].Header as EDRDataGridColumnHeader;
                            rinfo.CellsValue.Add(tempheader.HeaderCaption);
                            rinfo.RowHeight = tempheader.HeaderCaptionHeight;
                        }
                    }
                    rows.Insert(0, rinfo);
                }
                #endregion
                #region To remove trailing columns with no value when there is no append header or super header
                // Trailing visible columns with no value in any row are dropped. This happens only
                // for a row view model grid that has registered extra info with neither an append
                // header grid nor a super header grid. The scan runs from the last column back and
                // keeps the columns up to the first one found with a non-empty cell; if all are
                // empty nothing is removed.
                if (rvm != null && EDRDataGridExtraInfoDictionary != null && EDRDataGridExtraInfoDictionary.Keys != null && EDRDataGridExtraInfoDictionary.Keys.Contains(dg.GetHashCode()) && EDRDataGridExtraInfoDictionary[dg.GetHashCode()].AppendHeaderGrid == null && EDRDataGridExtraInfoDictionary[dg.GetHashCode()].SuperHeaderGrid == null)
                {
                    int iValidColumnIndex = -1;
                    for (int j = columns.Count - 1; j >= 0; j--)
                    {
                        for (int i = 0; i < rows.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(rvm.GetCellValue2(rows[i].RowIndex, columns[j].ColumnIndex)))
                            {
                                iValidColumnIndex = j;// it means there is a valid cell value.
                                break;
                            }
                        }
                        if (iValidColumnIndex != -1)
                        {
                            // Keeps a prefix of the columns list, up to position
                            // iValidColumnIndex.
                            columns = columns.FindAll(p => columns.IndexOf(p) <= iValidColumnIndex);
                            break;
                        }
                    }
                }
                #endregion
                #region Row Header
                ///Since the row grid is different from column grid, the row header columns will always be show unless user change. We just take whatever the user settings are.
                ColumnInfo cinfoAll = new ColumnInfo();
                // The row header captions become a synthetic first column flagged IsRowHeader. Its
                // cells and per-row heights follow the order in which RowHeaders.Values yields the
                // headers.
                cinfoAll.IsRowHeader = true;
                cinfoAll.ColumnIndex = 0;
                List<string> rowUOM = new List<string>();
                bool bRowHeaderhasUOM = false;
                #region RowHeader

                // First pass over the row headers measures the widest unit text and the widest
                // caption, both in bold 12.
                double UOM_MaxWidth = 0;
                double RowHeaderText_MAXWidth = 0;
                double n_WIdth_tmell = 0;

                double n_MaxWidth_ = 0;
                foreach (EDRDataGridRowHeader rowheader in rvm != null ? rvm.RowHeaders.Values : svm.RowHeaders.Values)
                {
                    if (rowheader.UOMDataContext != null && rowheader.UOMDataContext.Text != null)
                    {
                        n_WIdth_tmell = GetStringMeasureSize(rowheader.UOMDataContext.Text, FontWeights.Bold, 12, false).Width;
                        if (n_WIdth_tmell > UOM_MaxWidth) UOM_MaxWidth = n_WIdth_tmell;
                    }
                    if (rowheader.HeaderCaption != null)
                    {
                        n_WIdth_tmell = GetStringMeasureSize(rowheader.HeaderCaption, FontWeights.Bold, 12, false).Width;
                        if (n_WIdth_tmell > RowHeaderText_MAXWidth) 
                            RowHeaderText_MAXWidth = n_WIdth_tmell;                   
                    }
                }
                // Math.Min caps the unit width at MininumUOMColumnWidth and the caption width at
                // RowDataGridRowHeaderMaximumWidth.
                UOM_MaxWidth = Math.Min(UOM_MaxWidth, MininumUOMColumnWidth);
                RowHeaderText_MAXWidth = Math.Min(RowHeaderText_MAXWidth, RowDataGridRowHeaderMaximumWidth);

                // Second pass collects each header's unit text, with "-" or no unit printed as
                // empty, together with the caption cells and their wrapped heights. n_MaxWidth_
                // ends as the on-screen unit width of the last header that has a unit. It falls
                // back to MininumUOMColumnWidth when that width is 0 or NaN.
                foreach (EDRDataGridRowHeader rowheader in rvm != null ? rvm.RowHeaders.Values : svm.RowHeaders.Values)
                {
                    if (rowheader.UOMDataContext != null)
                    {
                        bRowHeaderhasUOM = true;
                        rowUOM.Add(rowheader.UOMDataContext.Text == "-" ? string.Empty : rowheader.UOMDataContext.Text);
                        n_MaxWidth_ = rowheader.UOM.ActualWidth != 0 && !double.IsNaN(rowheader.UOM.ActualWidth) ? rowheader.UOM.ActualWidth : MininumUOMColumnWidth;
                    }
                    else
                    {
                        rowUOM.Add("");
                    }
                    cinfoAll.CellsValue.Add(rowheader.HeaderCaption);
                    cinfoAll.Width = cinfoAll.Width > rowheader.HeaderCaptionWidth ? cinfoAll.Width : rowheader.HeaderCaptionWidth;
                    // A non-zero capped caption width overrides the running maximum of
                    // HeaderCaptionWidth, so every caption wraps at the same width. When it is
                    // zero, each height is measured at the widest width reached so far in the
                    // loop.
                    if (RowHeaderText_MAXWidth != 0) cinfoAll.Width = RowHeaderText_MAXWidth;
                    cinfoAll.RowsHeight.Add(GetStringSpaceHeight(rowheader.HeaderCaption, cinfoAll.Width, FontWeights.Bold, 12, bRowGrid));
                }
                // After these inserts the row header is columns[0] and, when any header has a
                // unit, the unit column is columns[1], with data columns following. Later steps
                // rely on this order.
                columns.Insert(0, cinfoAll);
                if (bRowHeaderhasUOM)
                {
                    ColumnInfo cinfoUOM = new ColumnInfo();
                    cinfoUOM.IsRowHeader = true;
                    cinfoUOM.ColumnIndex = 1;
                    // The unit column width is n_MaxWidth_ clamped to the range
                    // MininumUOMColumnWidth to MaximumColumnWidth.
                    foreach (string uom in rowUOM)
                    {
                        cinfoUOM.CellsValue.Add(uom);
                        if (n_MaxWidth_ > MaximumColumnWidth) n_MaxWidth_ = MaximumColumnWidth;
                        if (n_MaxWidth_ < MininumUOMColumnWidth) n_MaxWidth_ = MininumUOMColumnWidth;
                        cinfoUOM.Width = n_MaxWidth_;
                    }
                    columns.Insert(1, cinfoUOM);
                }
                #endregion
                #endregion
                #endregion
                #region Column
                // Widths are recomputed only when the sum of current widths, row header columns
                // included, reaches PrintableArea.Width.
                double TotalColWd_Check = 0;
                foreach (var col in columns)
                {
                    TotalColWd_Check = TotalColWd_Check + col.Width;
                }
                if (TotalColWd_Check >= PrintableArea.Width)
                {
                    int DGHashCode = dg.GetHashCode();
                    for (int j = 0; j < columns.Count; j++)
                    {
                        string strMaxData = string.Empty;
                        string strMaxColumnHeader = string.Empty;
                        // For each column, picks the longest content. Row header columns read
                        // their own cells, the header row only supplies the column caption, and
                        // data columns read the view model. svm's GetCellValue2 takes a row index
                        // only.
                        for (int i = 0; i < rows.Count; i++)
                        {
                            string strCellData = string.Empty;

                            if (columns[j].IsRowHeader)
                            {
                                strCellData = columns[j].GetCellValue(rows[i].RowIndex);
                            }
                            else if (rows[i].IsColumnHeader)
                            {
                                strMaxColumnHeader = rows[i].GetCellValue(columns[j].ColumnIndex);
                            }
                            else
                            {
                                strCellData = rvm != null ? rvm.GetCellValue2(rows[i].RowIndex, columns[j].ColumnIndex) : svm.GetCellValue2(rows[i].RowIndex);
                            }
                            if (strCellData == null)
                            {
                                strCellData = string.Empty;
                            }
                            if (StringMeasureLengthQuickCompare(strMaxData, strCellData) == -1)
                            {
                                strMaxData = strCellData;
                            }
                        }
                        // Row header columns are measured in bold and data columns in normal
                        // weight, always at size 12 in this branch.
                        double ncolumnwidth = GetStringMeasureSize(strMaxData, columns[j].IsRowHeader ? FontWeights.Bold : FontWeights.Normal, 12, false).Width;
                        double columnheader = 0;

                        if (bRowGridHasColumnHeader)
                        {
                            columnheader = GetMeasureWidthOfLongestWord(strMaxColumnHeader, FontWeights.Bold, 12);
                        }

                        // With a header row, the width fits both the data and the caption's
                        // longest word, plus 6. Grids with an append header grid only re-clamp
                        // their current width. Otherwise the data width plus 6 is used, or
                        // MinimumColumnWidth when every cell is empty. Every branch is then capped
                        // at MaximumColumnWidth.
                        if (bRowGridHasColumnHeader)
                        {
                            columns[j].Width = Math.Max(ncolumnwidth, columnheader) + 6;
                            //grid column has space layout issue than label text, add 6 for it for now.
                        }
                        else if (EDRDataGridExtraInfoDictionary.Keys.Contains(DGHashCode) && EDRDataGridExtraInfoDictionary[DGHashCode].AppendHeaderGrid != null)
                        {
                            columns[j].Width = Math.Min(columns[j].Width, MaximumColumnWidth);
                            columns[j].Width = Math.Max(columns[j].Width, MinimumColumnWidth);
                        }
                        else
                        {
                            columns[j].Width = ncolumnwidth + 6;
                            //for special case, Header content is null.
                            if (string.IsNullOrEmpty(strMaxData))
                            {
                                columns[j].Width = MinimumColumnWidth;
                            }
                        }
                        columns[j].Width = Math.Min(columns[j].Width, MaximumColumnWidth);

                        //make uom column min width 80 if it not empty
                        if (columns[j].IsRowHeader && bRowHeaderhasUOM && j == 1)
                        {
                            columns[j].Width = Math.Max(MininumUOMColumnWidth, columns[j].Width);
                            columns[j].Width = Math.Max(UOM_MaxWidth, columns[j].Width);
                        }

                        // columnMaxWidth tracks the widest column after the first two positions.
                        if (j > 1 && columns[j].Width > columnMaxWidth)
                        {
                            columnMaxWidth = columns[j].Width;
                        }
                    }

                    //Make row header column width visual friendly
                    if (columnMaxWidth > 0)
                    {
                        // If giving every column from position 2 the widest width still fits, they
                        // are made equal. Example: row header 120, unit 80 and data widths 60, 90
                        // and 100 on a 700 wide area give 120 + 80 + 3 × 100 = 500, so all three
                        // become 100.
                        double TotalColWd_ = (columns.Count - 2) * columnMaxWidth;

                        if (columns[0].Width + columns[1].Width + TotalColWd_ < PrintableArea.Width)
                        {
                            for (int j = 2; j < columns.Count; j++)
                            {
                                columns[j].Width = columnMaxWidth;
                            }
                        }
                    }
                }
                #endregion
                #region Data Grid Row Data autoheight
                // Data rows take the heights measured for their row header captions, shifted by
                // one when a header row sits at rows[0]. The header row's height becomes the
                // tallest wrapped caption in bold 12 over the non-row-header columns, never below
                // DefaultRowHeight.
                if (columns.Count > 0 && columns[0].IsRowHeader)
                {
                    for (int i = bRowGridHasColumnHeader ? 1 : 0; i < rows.Count; i++)
                    {
                        rows[i].RowHeight = columns[0].RowsHeight[bRowGridHasColumnHeader ? i - 1 : i];
                    }
                    if (rows.Count > 0 && rows[0].IsColumnHeader)
                    {
                        double nMaxHeight = DefaultRowHeight;
                        for (int i = 0; i < columns.Count; i++)
                        {
                            if (!columns[i].IsRowHeader)
                            {
                                double ntempheight = GetStringSpaceHeight(rows[0].GetCellValue(columns[i].ColumnIndex), columns[i].Width, FontWeights.Bold, 12, bRowGrid);
                                if (ntempheight > nMaxHeight)
                                {
                                    nMaxHeight = ntempheight;
                                }
                            }
                        }
                        rows[0].RowHeight = nMaxHeight;
                    }
                }
                #endregion
                int nUOMrow = bRowGridHasColumnHeader ? 1 : 0;
                int nStartcolumn = bRowHeaderhasUOM ? 2 : 1;
                #region data cell row height 
                // Each row's height is raised, never lowered, to fit its longest data cell wrapped
                // at that column's width. nStartcolumn skips the row header and unit columns.
                for (int i = nUOMrow; i < rows.Count; i++)
                {
                    string strMaxData = string.Empty;
                    int MaxColumnIndex = -1;
                    for (int j = nStartcolumn; j < columns.Count; j++)
                    {
                        string celldata = string.Empty;
                        if (rvm != null)
                        {
                            celldata = rvm.GetCellValue2(rows[i].RowIndex, columns[j].ColumnIndex);
                        }
                        else if (svm != null)
                        {
                            celldata = svm.GetCellValue2(rows[i].RowIndex);
                        }

                        if (string.IsNullOrEmpty(celldata))
                        {
                            celldata = string.Empty;
                        }
                        //To reduce the impact
                        if (StringMeasureLengthQuickCompare(strMaxData, celldata) == -1)
                        {
                            strMaxData = celldata;
                            MaxColumnIndex = j;
                        }
                    }
                    if (!string.IsNullOrEmpty(strMaxData) && MaxColumnIndex != -1)
                    {
                        double nDefaultHeiht = GetStringSpaceHeight(strMaxData, columns[MaxColumnIndex].Width, FontWeights.Normal, 12, bRowGrid);
                        rows[i].RowHeight = Math.Max(nDefaultHeiht, rows[i].RowHeight);
                    }
                }
                #endregion
                #endregion
            }
            #region save grid info for later refresh print when language has been changed
            if (dg.DataContext is EDRResultsColumnDataGridViewModel
                || dg.DataContext is EDRResultsRowDataGridViewModel
                || dg.DataContext is EDRResultsScalarRowDataGridViewModel)
            {
                // The finished lists replace any entry stored under this grid's hash code, so only
                // the latest layout is kept.
                DataGridData griddata = new DataGridData() { Rows = rows, Columns = columns };
                if (EDRDataGridDataInfoDictionary.Keys.Contains(dg.GetHashCode()))
                {
                    EDRDataGridDataInfoDictionary.Remove(dg.GetHashCode());
                }
                EDRDataGridDataInfoDictionary.Add(dg.GetHashCode(), griddata);
            }
            #endregion
        }

        /// <summary>
        /// Recomputes the width of columns[j] from its widest content, measuring as the common
        /// column path does but with padding of 12 instead of 6. It stores the new width and
        /// returns the old width minus the new one. Example: a column at 150 whose content needs 98
        /// becomes 110, and 40 is returned; a negative return means the column grew. The super
        /// header info is rebuilt on every call.
        /// </summary>
        private static double ResizeColumGrid(DataGrid dg, List<ColumnInfo> columns, List<RowInfo> rows, EDRResultsColumnDataGridViewModel cvm, double fontsize, int j)
        {
            List<int> SuperHeaderCaptionStartDataColIdGlobal = new List<int>();
            List<string> SuperHeaderLabelGlobal = new List<string>();
            List<int> SuperHeaderCaptionStartDataColIdGlobal2 = new List<int>();
            List<string> SuperHeaderLabelGlobal2 = new List<string>();
            int headercount = 0;
            GetDataGridSuperHeaderInfo(dg, ref SuperHeaderCaptionStartDataColIdGlobal, ref SuperHeaderLabelGlobal, ref SuperHeaderCaptionStartDataColIdGlobal2, ref SuperHeaderLabelGlobal2, ref headercount);

            Dictionary<int, string> DataColumn2SuperHeaderMapping = new Dictionary<int, string>();
            if (headercount == 1)
            {
                DataColumn2SuperHeaderMapping = GetDataColumn2SuperHeaderInfo(SuperHeaderCaptionStartDataColIdGlobal, SuperHeaderLabelGlobal);
            }
            else if (headercount == 2)
            {
                DataColumn2SuperHeaderMapping = GetDataColumn2SuperHeaderInfo(SuperHeaderCaptionStartDataColIdGlobal2, SuperHeaderLabelGlobal2);
            }

            string strMaxData = string.Empty;
            string strMaxUOM = string.Empty;
            for (int i = 0; i < rows.Count; i++)
            {
                string strCellData = string.Empty;
                if (rows[i].IsColumnUOM)
                {
                    strMaxUOM = rows[i].GetCellValue(columns[j].ColumnIndex);
                }
                else
                {
                    strCellData = cvm.GetCellValue2(rows[i].RowIndex, columns[j].ColumnIndex);
                }
                if (strCellData == null)
                {
                    strCellData = string.Empty;
                }
                //To reduce the impact
                if (StringMeasureLengthQuickCompare(strMaxData, strCellData) == -1)
                {
                    strMaxData = strCellData;
                }
            }

            double ncolumnwidth = GetStringMeasureSize(strMaxData, FontWeights.Normal, fontsize, false).Width;
            double ncolumnwidthuom = GetStringMeasureSize(strMaxUOM, FontWeights.Bold, fontsize, false).Width;
            double ncolumnwidthdata = Math.Max(ncolumnwidth, ncolumnwidthuom);
            double nLongestLabelrWordWidth = GetMeasureWidthOfLongestWord(GetDataColumnLabelText(columns[j], null), FontWeights.Bold, fontsize);
            double nLongestSuperHeaderWidth = 0;
            if (headercount > 0 && !string.IsNullOrEmpty(DataColumn2SuperHeaderMapping[j]))
            {
                nLongestSuperHeaderWidth = GetMeasureWidthOfLongestWord(DataColumn2SuperHeaderMapping[j], FontWeights.Bold, fontsize);
            }
            double nLongestWordWidth = Math.Max(nLongestLabelrWordWidth, nLongestSuperHeaderWidth);
            double nColumnNewWidth = Math.Max(ncolumnwidthdata, nLongestWordWidth) + 6 * 2; // O the data is longer than the lablel, I will use that number
            //grid column has space layout issue than label text, add 6 * 2 for it for now.
            double nOld_Change = (columns[j].Width - nColumnNewWidth);
            columns[j].Width = nColumnNewWidth;
            return nOld_Change;
        }

        /// <summary>
        /// Check if any FrameworkElement parent of the DataGrid is a FixedPage.
        /// </summary>
        static bool DataGridTopmostContainerIsFixedPage(DataGrid dg)
        {
            bool retVal = false;
            // Walks the Parent chain while each parent is a FrameworkElement and keeps going after
            // a FixedPage is found. The walk ends at the first parent that is null or not a
            // FrameworkElement.
            for (FrameworkElement fe = dg.Parent as FrameworkElement; fe != null; fe = fe.Parent as FrameworkElement)
            {
                if (fe is FixedPage)
                    retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Builds one printed page for part of a grid, with a header numbered from
        /// PrintPagesCounting on top and the grid body below. bColumnGrid chooses
        /// CreateEDRDataGridBody when true and CreateEDRDataGridBody2 otherwise. bDrawDataGridLabel
        /// adds the grid's registered label lines above the body.
        /// </summary>
        private static FrameworkElement CreateEDRDataGridPrintingPage(DataGrid dg, List<RowInfo> rows, List<ColumnInfo> columns, HeaderHeightInfo headerHeightInfo, int pageIndex, int gridpageIndex, bool bColumnGrid = true, bool bDrawDataGridLabel = false)
        {
            // The shared page counter is advanced before the header is built, so each call takes
            // the next page number.
            PrintPagesCounting++;
            Border header = CreateEDRPageHeader(PrintPagesCounting);
            StackPanel body = new StackPanel() { Orientation = System.Windows.Controls.Orientation.Vertical };
            // On the first page of a grid that IsTabFirstElement reports, the element just before
            // dg in EDRPrintingElements is copied onto the page as a TextBlock, so that text
            // prints on the same page as the grid.
            if (IsTabFirstElement(dg) && gridpageIndex == 1)
            {
                int kel = EDRPrintingElements.IndexOf(dg);
                body.Children.Add(CreateTextBlockElement(EDRPrintingElements[kel - 1] as TextBlock));
            }
            #region data grid label on another line 
            if (bDrawDataGridLabel)
            {
                if (EDRDataGridExtraInfoDictionary != null && EDRDataGridExtraInfoDictionary.Keys.Contains(dg.GetHashCode()))
                {
                    DataGridExtraInfo extrinfo = EDRDataGridExtraInfoDictionary[dg.GetHashCode()];
                    if (!string.IsNullOrEmpty(extrinfo.Label))
                    {
                        // Each line of the label, split on '\n', becomes its own bold TextBlock in
                        // PrintFont.
                        string[] strtextArray = extrinfo.Label.Split('\n');
                        foreach (var subtext in strtextArray)
                        {
                            TextBlock tbExtraLabel = new TextBlock()
                            {
                                Text = subtext,
                                FontFamily = PrintFont,
                                FontWeight = FontWeights.Bold,
                            };
                            body.Children.Add(tbExtraLabel);
                        }
                    }
                }
            }
            #endregion
            body.Children.Add((!bColumnGrid) ? CreateEDRDataGridBody2(dg, rows, columns, headerHeightInfo) : CreateEDRDataGridBody(dg, rows, columns, headerHeightInfo));
            Border bodyBorder = new Border() { Child = body };
            Grid.SetRow(bodyBorder, 1);

            // The header row sizes to its content and the body takes the remaining height.
            // DecoratePrintingPage wraps the finished grid.
            return DecoratePrintingPage(new Grid() { RowDefinitions = {
							new RowDefinition { Height = new GridLength(0, GridUnitType.Auto) },
							new RowDefinition { Height = new GridLength(100, GridUnitType.Star) } }, Children = {
							header,
							bodyBorder 
							}});
        }
    }
}

/*
 * Plots chosen columns of the profile model-variable table under the current Excel selection as a
 * chart. Execute finds the first intersecting profile table wrapper, looks up its data row and
 * controller, and fills a table builder to count the variable columns. It labels each column with
 * its cell text from the table's first content row plus its column letter, and lets the user pick
 * columns and chart options in a dialog. It then unions the picked columns into one range and
 * passes it, together with a time column, to the workbook's CreateProfileChart. Any failed lookup
 * returns without a chart.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Microsoft.Office.Interop.Excel;
using BelneLia.ASWXL.Forms;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL.Commands
{
    using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
    public class PlotProfileTableCommand : BaseButtonCommand
    {
        public override void Execute()
        {
            if (!CanExecute())
            {
                return;
            }

            base.Execute();
            try
            {
                Workbook wb = Global.Application.ActiveWorkbook;
                if (wb != null)
                {
                    Microsoft.Office.Interop.Excel.Range selection = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;

                    if (wb.RangeManager.Intersects(selection))
                    {
                        foreach (Range r in wb.RangeManager.GetIntersections(selection))
                        {

                            IRangeOwner ro = r.RangeOwner;
                            
                            // Only profile table wrappers are handled. The first one found is
                            // plotted and the method returns, so other tables in the selection are
                            // ignored.
                            if (ro is ASWXL.Data.ProfileModelVarTableController.ProfileModelVarTableWrapper)
                            {
                                Data.ProfileModelVarTableController.ProfileModelVarTableWrapper mw = null;
                                mw = ro as Data.ProfileModelVarTableController.ProfileModelVarTableWrapper;
                                if (mw == null)
                                {
                                    return;
                                }

                                Microsoft.Office.Interop.Excel.Range table = mw.Range.UnderlyingObject;
                                if (table == null)
                                {
                                    return;
                                }

                                // A table range with no cells ends the command before any dialog
                                // appears.
                                if (table.Cells.Count < 1)
                                {
                                    return;
                                }

                                // Rows.Find looks the row up by primary key, so the wrapper's
                                // DataRow value is used as that key. No match ends the command.
                                DataRow row = wb.DataSet.ProfileModelVarTable.Rows.Find(mw.DataRow);

                                if (row == null)
                                {
                                    return;
                                }

                                Data.ProfileModelVarTableController controller = mw.Controller as Data.ProfileModelVarTableController;
                                if (controller == null)
                                {
                                    return;
                                }

                                List<string> colNames = new List<string>();
                                Data.ModifyTableBuilder builder = new BelneLia.ASWXL.Data.ModifyTableBuilder(false);

                                // The builder is filled from the stored row so that its FieldIds
                                // and Memento describe this table's layout.
                                controller.InitializeTableBuilderFromRow(builder, controller.Owner.DataSet, row);
                                // Only the number of returned values is used below, and it sets
                                // how many variable columns are labelled.
                                object[] vals = controller.Owner.ModelVariableController.GetVariables(builder.FieldIds.ToArray());

                                Microsoft.Office.Interop.Excel.Range selectedTable = builder.TableRange;

                                // Labels are read from the first row inside the table, or from the
                                // second when the memento records a title row.
                                int startRow = 1;
                                if (builder.Memento.HasTitleRow)
                                    startRow++;

                                // Variable columns begin at table column 2, or at column 3 when
                                // the memento records a relative-time column.
                                int startCol = 2;
                                if (builder.Memento.HasRTColumn)
                                    startCol++;

                                int cols = vals.Length;
                                Microsoft.Office.Interop.Excel.Range cell = null;

                                // Example: with a relative-time column and three values, columns 3
                                // to 5 are read.
                                for (int i = startCol; i < startCol+cols; i++)
                                {
                                    object o = table.Cells[startRow,i];
                                    cell = o as Microsoft.Office.Interop.Excel.Range;
                                    if (cell != null)
                                    {
                                        // Gives a relative A1 address without dollar signs, such
                                        // as C2, so stripping the digits leaves only the column
                                        // letters.
                                        string address = cell.get_Address(false,false,XlReferenceStyle.xlA1,false,Type.Missing);
                                        string colIndex = RemoveNumFromAddress(address);

                                        // Builds a name from the cell text followed by "(column
                                        // C)". A blank cell yields only the column part.
                                        string valName = (string)(cell.Value2 + " (column " + colIndex + ")");
                                        colNames.Add(valName);
                                    }
                                }

                                string title = string.Empty;
                                // The title shown in the dialog comes from the row's Description,
                                // but only when the controller reports a title.
                                if (mw.Controller.HasTitle(row))
                                {
                                    title = row["Description"].ToString();
                                }

                                // The row's HasRTColumn value is cast directly to bool, so it must
                                // hold a non-null boolean.
                                bool hasRTColumn = (bool)row["HasRTColumn"];

                                ProfileTablePlotOptionsResults options = null;

                                // Any result other than OK ends the command. The results are kept
                                // before the using block disposes the dialog.
                                using (FrmSelectProfilePlotData dlg = new FrmSelectProfilePlotData("Time", string.Empty, title, hasRTColumn, colNames))
                                {
                                    dlg.ShowDialog();
                                    if (dlg.DialogResult != DialogResult.OK)
                                    {
                                        return;
                                    }
                                    options = dlg.Results;
                                }

                                int dataStartRow = 1;
                                int dataStartCol = 1;
                                int dataEndCol = table.Columns.Count;
                                int dataEndRow = table.Rows.Count;

                                if (mw.Controller.HasTitle(row))
                                {
                                    //title is there
                                    dataStartCol++;
                                }

                                // The x-axis is table column 2 when a relative-time column exists
                                // and relative time was chosen; otherwise it is column 1.
                                int timeCol = hasRTColumn && options.PlotRelativeTime ? dataStartRow + 1 : dataStartRow;
                                // Plot columns start at 2, or at 3 after a relative-time column,
                                // so IncludeCols index i maps to column plotDataStartCol + i.
                                int plotDataStartCol = 2;
                                if (hasRTColumn)
                                {
                                    plotDataStartCol++;
                                }

                                // The first data row is 1, plus one each for a title, a units row
                                // and a header row. For example, a title and a header without
                                // units put the first data value at row 3.
                                int plotDataStartRow = dataStartCol;

                                if ((bool)row["HasUnitsRow"])
                                {
                                    plotDataStartRow++;
                                }

                                if ((bool)row["HasHeaderRow"])
                                {
                                    plotDataStartRow++;
                                }

                                // The worksheet anchors the ranges built below, and a parent that
                                // is not a worksheet ends the command.
                                object parent = table.Worksheet;
                                Worksheet ws = parent as Worksheet;
                                if (ws == null)
                                {
                                    return;
                                }

                                // IncludeCols holds one flag per listed column. The first true
                                // index seeds the plot range, and if nothing is selected no chart
                                // is made.
                                int iFirstIncludedIndex = -1;
                                for (int i = 0; i < options.IncludeCols.Count; i++)
                                {
                                    if (options.IncludeCols[i] == true)
                                    {
                                        iFirstIncludedIndex = i;
                                        break;
                                    }
                                }

                                if (iFirstIncludedIndex < 0)
                                {
                                    return;
                                }

                                // Each column range runs from the first data row down to the
                                // table's last row.
                                Microsoft.Office.Interop.Excel.Range plotRange = RangeManager.GetRange(ws.Cells, table.Cells[plotDataStartRow, plotDataStartCol + iFirstIncludedIndex], table[dataEndRow, plotDataStartCol + iFirstIncludedIndex]);

                                Microsoft.Office.Interop.Excel.Range xaxisData = RangeManager.GetRange(ws.Cells, table.Cells[plotDataStartRow, timeCol], table[dataEndRow, timeCol]);

                                //include only the selected columns. The first selected one
                                //already starts the plot range, so it is skipped here.
                                for (int i = iFirstIncludedIndex + 1; i < options.IncludeCols.Count; i++)
                                {
                                    if (options.IncludeCols[i] == true)
                                    {
                                        Microsoft.Office.Interop.Excel.Range colData = RangeManager.GetRange(ws.Cells, table.Cells[plotDataStartRow, plotDataStartCol + i], table[dataEndRow, plotDataStartCol + i]);
                                        // Union lets chosen columns that are not next to each
                                        // other form one multi-area range for the chart.
                                        plotRange = Global.Application.UnderlyingObject.Union(plotRange, colData);
                                    }
                                }

                                // The final flag repeats the relative-time choice and is true only
                                // when the table has a relative-time column.
                                wb.CreateProfileChart(xaxisData, plotRange,
                                    options.PutChartOnNewTab,
                                    options.TitleInclude,
                                    options.XaxisInclude,
                                    options.YaxisInclude,
                                    options.TitleLabel,
                                    options.XaxisLabel,
                                    options.YaxisLabel,
                                    hasRTColumn && options.PlotRelativeTime);

                                return;
                            }
                        }
                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps every non-digit character in order; for example, AB12 becomes AB.
        /// </summary>
        private string RemoveNumFromAddress(string address)
        {
            StringBuilder sb = new StringBuilder();
            string digits = "0123456789";

            for (int i = 0; i < address.Length; i++)
            {
                if (!digits.Contains(address.Substring(i, 1)))
                {
                    sb.Append(address.Substring(i, 1));
                }
            }
            return sb.ToString();
        }
    }
}

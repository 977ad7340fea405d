/*
 * Copies the selected cells to the clipboard as tab-separated text, one line per row, optionally
 * preceded by a header line and a unit line from the view model. Cells are grouped by column
 * display index and read by reflection from the row item's property named by the column's
 * SortMemberPath. A plain copy without descriptions also calls EDRControlBase.CopyForCXS with the
 * data context.
 */
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids.ViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    public partial class MaterialDataGrid : InputColumnDataGrid
    {

        /// <summary>
        /// With no selected cells nothing happens, and the clipboard is left untouched.
        /// </summary>
        protected override void DoCopy(bool withDesc)
        {
            if (SelectedCells.Count > 0)
            {
                //store selected cells
                var vm = this.DataContext as EDRResultsColumnDataGridViewModel;
                if (vm != null)
                {
                    // Hands the current selection to the view model, but only when it is an
                    // EDRResultsColumnDataGridViewModel.
                    vm.SelectedCells = this.SelectedCells;
                }

                Clipboard.Clear();
                string clipBoardString = string.Empty;
                List<IGrouping<int, DataGridCellInfo>> newgroup;
                if (withDesc)
                {
                    // get header texts for copy
                    if (DataContext is EDRDataGridControlViewModel vm1)
                    {
                        // Header texts are concatenated with no separator added here; one line
                        // break ends the header line.
                        List<string> Headers = vm1.GetSelectedColumnHeaders(this.SelectedCells);
                        for (int loop = 0; loop <= Headers.Count - 1; loop++)
                        {
                            clipBoardString += Headers[loop];
                        }

                        clipBoardString += "\r\n";
                    }

                    // get uom header texts for copy
                    if (this.DataContext is EDRDataGridControlViewModel vm2)
                    {
                        // A null list skips the unit line entirely, including its line break.
                        List<string> moUoms = vm2.GetSelectedColumnUOMHeaders(this.SelectedCells);
                        if (moUoms != null)
                        {
                            for (int loop = 0; loop <= moUoms.Count - 1; loop++)
                            {
                                clipBoardString += moUoms[loop];
                            }

                            clipBoardString += "\r\n";
                        }
                    }
                }

                // One group per column. The number of output rows is the size of the first group,
                // and each row takes the cell at that position from every group, so a rectangular
                // selection is expected. Example: 2 rows by 3 columns gives 3 groups of 2 cells
                // and 2 lines of 3 tab-terminated values.
                newgroup = SelectedCells.GroupBy(x => x.Column.DisplayIndex).ToList();
                int GroupCount = newgroup.Count();
                int Index = newgroup.ElementAt(0).Count();
                for (int indexLoop = 0; indexLoop < Index; indexLoop++)
                {
                    for (int GroupLoop = 0; GroupLoop < GroupCount; GroupLoop++)
                    {
                        DataGridCellInfo Col = newgroup[GroupLoop].ElementAt(indexLoop);
                        var boundColumn = Col.Column.SortMemberPath;
                        // When the item has no property of that name, the cell writes nothing, not
                        // even a tab.
                        PropertyInfo pi = Col.Item.GetType().GetProperty(boundColumn);
                        if (pi != null)
                        {
                            // Values that are not strings come back as null and are written as an
                            // empty tab-terminated cell.
                            string cellValue = pi.GetValue(Col.Item) as string;
                            if (string.IsNullOrWhiteSpace(cellValue))
                            {
                                clipBoardString += "\t";
                            }
                            else
                            {
                                // Only the text before the first paragraph separator (U+2029) is
                                // kept: "12" followed by U+2029 and "note" writes "12" and a tab.
                                clipBoardString += cellValue?.Split(new char[] { '\u2029' })[0] + "\t";
                            }
                        }
                    }

                    clipBoardString += "\r\n";
                }

                // set text into clipboard
                Clipboard.SetText(clipBoardString);
                // CopyForCXS runs only for the plain copy without descriptions.
                if (!withDesc)
                {
                    EDRControlBase.CopyForCXS(this.DataContext);
                }
            }
        }
    }
}

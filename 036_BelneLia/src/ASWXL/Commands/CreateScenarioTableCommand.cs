using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.ASWXL.Commands
{
    /// <summary>
    /// This command creates a new scenario table based on the selected range.
    /// </summary>
    public class CreateScenarioTableCommand : CommandBase
    {
        /// <summary>
        /// Determine if command can execute.
        /// </summary>
        /// <returns></returns>
        public override bool CanExecute()
        {
            return (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.CanAccessFeature(this.Feature));
        }

        /// <summary>
        /// Execute method overridden to create the scenario table for import.
        /// </summary>
        public override void Execute()
        {
            // CanExecute is checked again so that a stale ribbon state cannot start table
            // creation.
            if (this.CanExecute())
            {
                base.Execute();
                this.CreateTable();
            }
        }

        /// <summary>
        /// Get the actual 'CreateScenarioTable' feature.
        /// </summary>
        public override string Feature
        {
            get
            {
                // Any missing controller in the chain falls back to the base feature instead of
                // throwing.
                if (Global.Application != null &&
                    Global.Application.ActiveWorkbook != null &&
                    Global.Application.ActiveWorkbook.DataSetController != null &&
                    Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController != null)
                {
                    return Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController.CreateTableFeature;
                }

                return base.Feature;
            }
        }

        /// <summary>
        /// Create Scenario table for the whole workbook.
        /// </summary>
        private void CreateTable()
        {
            // Excel rejects object model calls while a cell is being edited.
            if (Global.IsExcelInEditMode())
            {
                MessageBox.Show(Global.ExcelWin,
                                Global.GetString("CellInEditMode", Global.TgtResStr.messageBox, "BaseParentControl"),
                                Global.GetString("CellInEditMode", Global.TgtResStr.messageBoxTitle, "BaseParentControl"),
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            BelneLia.ASWXL.Workbook workbook = Global.Application.ActiveWorkbook;

            // Figure out the default address to use for the table location.
            Excel.Range timesRange = Global.Application.UnderlyingObject.Selection as Excel.Range;
            // The current selection seeds the prompt; with no range selected the box starts empty.
            string location = timesRange == null ? string.Empty : RangeManager.GetAddress(timesRange, true);

            string prompt = Global.GetString("EnterRangeWhereTableToBeCreated", Global.TgtResStr.misc, "BaseParentControl");
            string title = Global.GetString("TableLocation", Global.TgtResStr.messageBoxTitle, "ParentTableController");

            // Type 8 lets the user pick a cell reference.
            object result = Global.InputBox(prompt, title, location, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 8);
            // A null result means the prompt was cancelled or gave nothing back.
            if (result == null)
            {
                return;
            }

            if (result is Excel.Range)
            {
                timesRange = result as Excel.Range;
            }
            else if (result is string && (result as string).Length > 0)
            {
                // A typed address is resolved in the active workbook; failure gives null and a
                // silent return.
                timesRange = RangeManager.GetRangeFromAddress(Global.Application.ActiveWorkbook, result as string);
            }
            else
            {
                timesRange = null;
            }

            if (timesRange == null)
            {
                return;
            }

            // Verify that the range is in the same workbook - if not, post a message and return.
            Excel.Workbook parentWorkbook = timesRange.Worksheet.Parent as Excel.Workbook;
             // A range in another workbook is refused, because the table must sit beside the
             // workbook's own data.
             if (parentWorkbook == null || parentWorkbook != workbook.UnderlyingObject)
            {
                MessageBox.Show(Global.ExcelWin,
                                Global.GetString("TablesMustBeInSameWbAsVars", Global.TgtResStr.messageBox, "BaseParentControl"),
                                Global.AppDisplayName,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // A protected sheet cannot receive the table, so creation stops with a warning.
            if (timesRange.Worksheet.ProtectContents)
            {
                MessageBox.Show(Global.ExcelWin,
                                Global.GetString("SheetProtectedSoCantMakeTable", Global.TgtResStr.messageBox, "BaseParentControl"),
                                Global.AppDisplayName,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // Now that we've done all of our checks, go ahead and create the table.
            BelneLia.ASWXL.Workbook wookbook = Global.Application.ActiveWorkbook;
            // Both workbook references are read from ActiveWorkbook, which has not changed since
            // the checks above.
            wookbook.DataSetController.ScenarioStudyTableController.CreateTable(workbook, timesRange, null);
        }
    }
}

/*
 * Creates a table of imported variables in the active workbook. Execute checks CanExecute again,
 * which asks the workbook to grant the Feature string, and only then calls the base step and
 * CreateTable. Feature comes from the model variable table controller when every object down to it
 * exists, and from the base class otherwise. CreateTable refuses during cell edit mode and offers
 * the current selection as the default location. It turns the user's answer into a range, requires
 * that range to be in this workbook on an unprotected sheet, and then has the controller build the
 * table there.
 */
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.ASWXL.Commands
{
    /// <summary>
    /// Class implementing Create Table command for imported variables.
    /// </summary>
    public class CreateVariableTableCommand : CommandBase
    {
        /// <summary>
        /// Determines if this command can execute.
        /// </summary>
        /// <returns></returns>
        public override bool CanExecute()
        {
            // Reading Feature here means a missing model variable controller leaves access to the
            // base feature string.
            return (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.CanAccessFeature(this.Feature));
        }

        /// <summary>
        /// CreateVariableTableCommand command executer.
        /// </summary>
        public override void Execute()
        {
            // A direct call to Execute still passes through the feature check; when it fails,
            // neither base.Execute nor CreateTable runs.
            if (this.CanExecute())
            {
                base.Execute();
                this.CreateTable();
            }
        }

        /// <summary>
        /// Get the actual CreateVariableTable feature.
        /// </summary>
        public override string Feature
        {
            get
            {
                // This guard tests ModelVarTableController, which the next line reads.
                if (Global.Application != null && Global.Application.ActiveWorkbook != null &&
                   Global.Application.ActiveWorkbook.DataSetController != null &&
                    Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController != null)
                {
                    return Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.CreateTableFeature;
                }
                return base.Feature;
            }
        }

        /// <summary>
        /// Create variables table for the whole workbook.
        /// </summary>
        private void CreateTable()
        {
            // The edit mode guard runs before the prompt so the input box never opens while a cell
            // is being edited.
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
            // A selection that is not a cell range gives an empty default; otherwise the
            // selection's address is offered.
            string location = timesRange == null ? string.Empty : RangeManager.GetAddress(timesRange, true);

            string prompt = Global.GetString("EnterRangeWhereTableToBeCreated", Global.TgtResStr.misc, "BaseParentControl");
            string title = Global.GetString("TableLocation", Global.TgtResStr.messageBoxTitle, "ParentTableController");

            // Type 8 lets the user pick a cell reference.
            object result = Global.InputBox(prompt, title, location, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, 8);
            // A null result ends the command with no message.
            if (result == null)
            {
                return;
            }

            // A Range answer is used directly, and a non-empty string is resolved in the active
            // workbook. An empty string or any other value sets timesRange to null, and the
            // following check returns without a message.
            if (result is Excel.Range)
            {
                timesRange = result as Excel.Range;
            }
            else if (result is string && (result as string).Length > 0)
            {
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
            // The parent must be the same object, by reference, as this workbook's
            // UnderlyingObject; a range from another workbook gets a warning.
            if (parentWorkbook == null || parentWorkbook != workbook.UnderlyingObject)
            {
                MessageBox.Show(Global.ExcelWin,
                                Global.GetString("TablesMustBeInSameWbAsVars", Global.TgtResStr.messageBox, "BaseParentControl"),
                                Global.AppDisplayName,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // Protection is read from the worksheet of the chosen range, not from the active
            // sheet.
            if (timesRange.Worksheet.ProtectContents)
            {
                MessageBox.Show(Global.ExcelWin,
                                Global.GetString("SheetProtectedSoCantMakeTable", Global.TgtResStr.messageBox, "BaseParentControl"),
                                Global.AppDisplayName,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // And go create the table.
            BelneLia.ASWXL.Workbook workbookBox = Global.Application.ActiveWorkbook;
            // The controller builds the table at timesRange for the workbook captured before the
            // prompt, with null passed as the last argument.
            workbookBox.DataSetController.ModelVarTableController.CreateTable(workbook, timesRange, null);
        }
    }
}

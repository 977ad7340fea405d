/*
 * Creates a tag to model link table in the active workbook. Execute checks CanExecute again before
 * running the base step and CreateTable. CanExecute asks the workbook whether it grants the
 * Feature string. That string comes from the Tag2Model table controller when the chain down to it
 * exists, and from the base class otherwise. CreateTable refuses during cell edit mode, offers the
 * current selection as the default location and turns the user's answer into a range. It then
 * checks that the range lies in this workbook on an unprotected sheet before the controller builds
 * the table.
 */
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;


namespace BelneLia.ASWXL.Commands
{
    /// <summary>
    /// Class implementing Create Table command for tag to model links.
    /// </summary>
    public class CreateTag2ModelTableCommand : CommandBase
    {
        /// <summary>
        /// Determines if this command can execute.
        /// </summary>
        /// <returns></returns>
        public override bool CanExecute()
        {
            // Feature is evaluated here, so a missing Tag2Model controller makes the base feature
            // decide access.
            return (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.CanAccessFeature(this.Feature));
        }

        /// <summary>
        /// CreateTag2ModelTableCommand command executer.
        /// </summary>
        public override void Execute()
        {
            // Calling Execute directly still goes through the feature check; when it fails,
            // neither base.Execute nor CreateTable runs.
            if (this.CanExecute())
            {
                base.Execute();
                this.CreateTable();
            }
        }

        /// <summary>
        /// Get the actual CreateTag2ModeTableCommand feature.
        /// </summary>
        public override string Feature
        {
            get
            {
                // The null checks run from the application down to the controller, so a partly
                // loaded workbook returns the base feature instead of throwing.
                if (Global.Application != null &&
                    Global.Application.ActiveWorkbook != null &&
                    Global.Application.ActiveWorkbook.DataSetController != null &&
                    Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController != null)
                {
                    return Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.CreateTableFeature;
                }
                return base.Feature;
            }
        }

        /// <summary>
        /// Create tag to model table for the whole workbook.
        /// </summary>
        private void CreateTable()
        {
            // This guard comes first so that no input box opens while a cell is being edited.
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
            // A selection that is not a cell range gives an empty default; otherwise the prompt
            // offers the selection's address.
            string location = timesRange == null ? string.Empty : RangeManager.GetAddress(timesRange, true);

            string prompt = Global.GetString("EnterRangeWhereTableToBeCreated", Global.TgtResStr.misc, "BaseParentControl");
            string title = Global.GetString("TableLocation", Global.TgtResStr.messageBoxTitle, "ParentTableController");

            // Type 8 lets the user pick a cell reference.
            object result = Global.InputBox(prompt, title, location, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, 8);
            // A null result stops the command with no message.
            if (result == null)
            {
                return;
            }

            // A Range answer is taken directly, and a non-empty string is looked up in the active
            // workbook. An empty string or any other type leaves timesRange null, and the next
            // check then returns without a message.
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
            // The reference comparison requires the range's parent to be this workbook's
            // UnderlyingObject; a range picked from a different workbook produces a warning.
            if (parentWorkbook == null || parentWorkbook != workbook.UnderlyingObject)
            {
                MessageBox.Show(Global.ExcelWin,
                                Global.GetString("TablesMustBeInSameWbAsVars", Global.TgtResStr.messageBox, "BaseParentControl"),
                                Global.AppDisplayName,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // The protection test looks at the sheet holding the chosen range, not the active
            // sheet.
            if (timesRange.Worksheet.ProtectContents)
            {
                MessageBox.Show(Global.ExcelWin,
                                Global.GetString("SheetProtectedSoCantMakeTable", Global.TgtResStr.messageBox, "BaseParentControl"),
                                Global.AppDisplayName,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // Now that we've done all of our checks, go ahead and create the table.
            BelneLia.ASWXL.Workbook workbookBox = Global.Application.ActiveWorkbook;
            // The table is created at timesRange for the workbook captured before the prompt, with
            // null as the last argument.
            workbookBox.DataSetController.Tag2ModelTableController.CreateTable(workbook, timesRange, null);
        }
    }
}

/*
 * Creates a table of imported tags in the active workbook. Execute checks CanExecute again, which
 * asks the workbook to grant the Feature string, before running the base step and CreateTable.
 * Feature is taken from the tag table controller when the workbook, its data set controller and
 * that controller exist, and from the base class otherwise. CreateTable stops during cell edit
 * mode and prompts for a location, with the selection as the default. It accepts the answer only
 * if it is a range in this workbook on an unprotected sheet, and then passes that range to the
 * controller to build the table.
 */
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;


namespace BelneLia.ASWXL.Commands
{
    /// <summary>
    /// Class implementing Create Table command for imported tags.
    /// </summary>
    public class CreateTagTableCommand : CommandBase
    {
        /// <summary>
        /// Determines if this command can execute.
        /// </summary>
        /// <returns></returns>
        public override bool CanExecute()
        {
            // The Feature getter runs here, so without a tag table controller the base feature
            // string decides access.
            return (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.CanAccessFeature(this.Feature));
        }

        /// <summary>
        /// CreateTagTableCommand command executer.
        /// </summary>
        public override void Execute()
        {
            // Repeating the check means a direct call to Execute does nothing, including
            // base.Execute, when access is denied.
            if (this.CanExecute())
            {
                base.Execute();
                this.CreateTable();
            }
        }

        /// <summary>
        /// Get the actual CreateTagTable feature.
        /// </summary>
        public override string Feature
        {
            get
            {
                // Testing every link in order lets an incomplete workbook fall back to the base
                // feature rather than throw.
                if (Global.Application != null &&
                    Global.Application.ActiveWorkbook != null &&
                    Global.Application.ActiveWorkbook.DataSetController != null &&
                    Global.Application.ActiveWorkbook.DataSetController.TagVarTableController != null)
                {
                    return Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.CreateTableFeature;
                }
                return base.Feature;
            }
        }

        /// <summary>
        /// Create tags table for the whole workbook.
        /// </summary>
        private void CreateTable()
        {
            // Edit mode is rejected with a warning before any prompt appears.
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
            // A non-range selection leaves the default empty; a range selection offers its
            // address.
            string location = timesRange == null ? string.Empty : RangeManager.GetAddress(timesRange, true);

            string prompt = Global.GetString("EnterRangeWhereTableToBeCreated", Global.TgtResStr.misc, "BaseParentControl");
            string title = Global.GetString("TableLocation", Global.TgtResStr.messageBoxTitle, "ParentTableController");

            // Type 8 lets the user pick a cell reference.
            object result = Global.InputBox(prompt, title, location, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, 8);
            // A null answer ends the command with no message.
            if (result == null)
            {
                return;
            }

            // A Range is used as it is, and a non-empty string is resolved in the active workbook.
            // Anything else, for example an empty string, sets timesRange to null, and the next
            // check returns without a message.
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
            // The parent is compared by reference with this workbook's UnderlyingObject; a range
            // in another workbook is refused with a warning.
            if (parentWorkbook == null || parentWorkbook != workbook.UnderlyingObject)
            {
                MessageBox.Show(Global.ExcelWin,
                                Global.GetString("TablesMustBeInSameWbAsVars", Global.TgtResStr.messageBox, "BaseParentControl"),
                                Global.AppDisplayName,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // The sheet checked is the one that holds the chosen range, which may differ from the
            // active sheet.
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
            // The controller builds the table at timesRange for the workbook read before the
            // prompt, with null as the last argument.
            workbookBox.DataSetController.TagVarTableController.CreateTable(workbook, timesRange, null);
        }
    }
}

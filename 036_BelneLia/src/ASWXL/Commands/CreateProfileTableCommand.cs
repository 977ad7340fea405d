/*
 * Creates a profile table in the active workbook. Execute checks CanExecute again, which asks the
 * workbook whether the Feature string may be used, and only then runs the base step and
 * CreateTable. Feature comes from the profile table controller when the workbook, its data set
 * controller and that controller all exist; otherwise it comes from the base class. CreateTable
 * runs a fixed chain of guards: edit mode, the controller's own permission, a location the user
 * picks, the same workbook, and an unprotected sheet. It then hands the range to the controller,
 * which builds the table.
 */
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;


namespace BelneLia.ASWXL.Commands
{
    /// <summary>
    /// Class implementing Create Table command for profile values.
    /// </summary>
    public class CreateProfileTableCommand : CommandBase
    {
        /// <summary>
        /// CreateProfileTableCommand class constructor.
        /// </summary>
        public CreateProfileTableCommand()
        {
        }

        /// <summary>
        /// Determines if this command can execute.
        /// </summary>
        public override bool CanExecute()
        {
            // Feature is read here, so when the profile controller is missing, access is decided
            // by the base class's feature string.
            return (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.CanAccessFeature(this.Feature));
        }

        /// <summary>
        /// CreateProfileTable command executer.
        /// </summary>
        public override void Execute()
        {
            // The check is repeated so that a direct call to Execute does nothing, not even
            // base.Execute, when the workbook denies the feature.
            if (this.CanExecute())
            {
                base.Execute();
                this.CreateTable();
            }
        }

        /// <summary>
        /// Get the actual CreateProfileTable feature.
        /// </summary>
        public override string Feature
        {
            get
            {
                // Each link is tested in order, so a workbook without a data set controller or
                // profile controller falls back to the base feature instead of throwing.
                if (Global.Application != null && Global.Application.ActiveWorkbook != null &&
                   Global.Application.ActiveWorkbook.DataSetController != null &&
                    Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController != null)
                {
                    return Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.CreateTableFeature;
                }
                return base.Feature;
            }
        }

        /// <summary>
        /// Create profile table for the whole workbook.
        /// </summary>
        private void CreateTable()
        {
            // Edit mode is tested before any prompt opens; a cell still being edited stops the
            // command with a warning.
            if (Global.IsExcelInEditMode())
            {
                MessageBox.Show(Global.ExcelWin,
                                Global.GetString("CellInEditMode", Global.TgtResStr.messageBox, "BaseParentControl"),
                                Global.GetString("CellInEditMode", Global.TgtResStr.messageBoxTitle, "BaseParentControl"),
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // Don't proceed unless we have a location to create the table.
            if (!Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.CanCreateProfileTable())
            {
                // The controller's own check can stop the command here, and this method shows no
                // message of its own when it does.
                return;
            }
            BelneLia.ASWXL.Workbook wookbook = Global.Application.ActiveWorkbook;

            // Figure out the default address to use for the table location.
            Excel.Range timesRange = Global.Application.UnderlyingObject.Selection as Excel.Range;
            // When the selection is not a cell range, the prompt starts empty; otherwise it offers
            // the selection's address as the default.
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

            // A Range is used as it is, and a non-empty string is resolved against the active
            // workbook. Any other value, such as an empty string, becomes null, so the next check
            // ends the command without a message.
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
            // The comparison is by reference, so the range's parent must be the same object as the
            // workbook's UnderlyingObject; a range in another open workbook gets a warning.
            if (parentWorkbook == null || parentWorkbook != wookbook.UnderlyingObject)
            {
                MessageBox.Show(Global.ExcelWin,
                                Global.GetString("TablesMustBeInSameWbAsVars", Global.TgtResStr.messageBox, "BaseParentControl"),
                                Global.AppDisplayName,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // Protection is checked on the worksheet of the chosen range, which need not be the
            // active sheet.
            if (timesRange.Worksheet.ProtectContents)
            {
                MessageBox.Show(Global.ExcelWin,
                                Global.GetString("SheetProtectedSoCantMakeTable", Global.TgtResStr.messageBox, "BaseParentControl"),
                                Global.AppDisplayName,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            
            // And go create the table.
            BelneLia.ASWXL.Workbook workbook = Global.Application.ActiveWorkbook;
            // The controller builds the table at the chosen range, passing the workbook captured
            // before the prompt and null as the last argument.
            workbook.DataSetController.ProfileModelVarTableController.CreateTable(wookbook, timesRange, null);
        }
    }
}

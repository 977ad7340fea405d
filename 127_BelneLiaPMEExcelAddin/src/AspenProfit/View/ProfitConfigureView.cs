/*
 * Checks the "Profit Configure" worksheet, builds a configuration model from it and saves that
 * model to the current IP21 server. OnFinishProfitConfigure connects, loads the engineering unit
 * list once, runs ValidateProfitConfigure, then reads the sheet with GetProfitConfigureModel and
 * passes the result to ProfitConfigureViewModel.SaveProfitConfiguration. Validation marks each bad
 * cell through ProfitUtils, shows one summary message at the end, and unprotects and re-protects
 * the sheet around its work. Sheet_ChangeHandler reads the IP_ENG_UNITS attribute for rows dropped
 * onto the DropTarget range and writes each value into the flowrate unit column. The static
 * ProcessData.Manager is shared by all instances; validation adds tags to it and the change
 * handler clears them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using MsgBox = System.Windows.Forms.MessageBox;
using BelneLia.PME.ExcelAddin.AspenProfit.Model;
using BelneLia.PME.ExcelAddin.AspenProfit.ViewModel;
using BelneLia.PME.ProcessData;
using ProcessData = BelneLia.PME.ProcessData;

namespace BelneLia.PME.ExcelAddin.AspenProfit.View
{
    public partial class ProfitConfigureView
    {
        #region Private memeber
        /// <summary>
        /// Every method finds the sheet by this exact name, and Sheet_ChangeHandler compares it
        /// case-sensitively, so renaming the tab breaks all of them.
        /// </summary>
        private static readonly string PROFIT_CONFIG_SHEETNAME = "Profit Configure";
        /// <summary>
        /// Static, so every instance shares one manager. Its data source list is refreshed in
        /// ValidateProfitConfigure, and its Tags collection is cleared only in Sheet_ChangeHandler.
        /// </summary>
        private static readonly ProcessData.Manager m_manager = new ProcessData.Manager();
        /// <summary>
        /// Filled only when it is still null, so it is loaded once from the first connected server
        /// and not reloaded afterwards. ValidateProfitConfigure reads it without a null check, so
        /// the list must be loaded before any unit cell is validated.
        /// </summary>
        private List<string> m_listEngUnits;
        private readonly List<Excel.Range> m_listErrorRanges = new List<Excel.Range>();
        /// <summary>
        /// Column numbers are 1-based offsets inside the FlowData named range. They are used with
        /// Range.Cells[row, col] and Utils.GetCellValue, not as absolute sheet columns.
        /// </summary>
        private static readonly int COL_MATERIAL = 1;
        private static readonly int COL_FLOW_TYPE = 2;
        private static readonly int COL_FLOW_TAG = 3;
        private static readonly int COL_DATA_SOURCE = 4;
        private static readonly int COL_FLOWRATE_UNIT = 5;
        private static readonly int COL_TIME_BASIS = 6;
        private static readonly int COL_INCLUDE_IN_PROFIT = 7;
        private static readonly int COL_DESCRIPTION = 8;

        // Validation type
        private static readonly int VALID_PLANTNAME 			= 0x0001;
        /// <summary>
        /// These and VALID_PLANTNAME are single-bit masks. Validate tests them in a fixed else-if
        /// order, so a combined mask runs only the first matching check.
        /// </summary>
        private static readonly int VALID_ACCOUNTANT_EMAIL 		= 0x0002;
        private static readonly int VALID_VALIDATOR_EMAIL 		= 0x0004;
        private static readonly int VALID_EXECUTIVE_EMAIL 		= 0x0008;
        #endregion

        #region Public methods
        /// <summary>
        /// Handler for Finish Configuration button in Ribbon control, save configuration info in sheet to IP21 server
        /// </summary>
        /// <returns></returns>
        public void OnFinishProfitConfigure()
        {
            // Any exception from connecting, reading or saving is shown to the user through
            // DisplayErrorMessage instead of being rethrown to the ribbon.
            try
            {
                //connect to monitor server
                if (Globals.ThisAddIn.IP21Config.Utilities.ConnectIP21(Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21) == false)
                    return;

                // The target name is read only after ConnectIP21 has succeeded for that same
                // server.
                string targetIP21 = Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21;

                // Get list of "Engineering Units"
                if (m_listEngUnits == null)
                {
                    // The values of the "ENG-UNITS" selector record become the list that flowrate
                    // unit cells are checked against.
                    m_listEngUnits = ProfitUtils.GetSelectorRecordValues(m_manager, "ENG-UNITS", targetIP21);
                }

                //validate configuration
                if (!ValidateProfitConfigure())
                {
                    // ValidateProfitConfigure has already marked the cells and shown its own
                    // message, so the method just stops here.
                    return;
                }

                Excel.Worksheet activeSheet = Globals.ThisAddIn.ActiveWorkbook.Worksheets[PROFIT_CONFIG_SHEETNAME] as Excel.Worksheet;
                // If the PlantName named range cannot be found, nothing is saved and no message is
                // shown.
                Excel.Range startCell = RangeReference.GetRange(activeSheet, "PlantName");
                if( startCell == null)
                    return;

                // A null result means GetProfitConfigureModel has already shown its own error.
                ProfitConfigureModel model = GetProfitConfigureModel(activeSheet);
                if (model == null)
                    return;
                ProfitConfigureViewModel vm = new ProfitConfigureViewModel();
                bool bWrittenSuccess = vm.SaveProfitConfiguration(Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection, targetIP21, model);

                // The success or failure message depends only on the boolean returned by
                // SaveProfitConfiguration.
                if (bWrittenSuccess)
                {
                    MsgBox.Show(AddinResources.GetLocalizedString(AddinResources.IDS_MSG_CONFIG_SUCCESS),
                                AddinResources.GetLocalizedString(AddinResources.IDS_ASPEN_PROFIT),
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                else
                {
                    MsgBox.Show(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_CONFIG_FAILED),
                                AddinResources.GetLocalizedString(AddinResources.IDS_ASPEN_PROFIT),
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("ProfitConfigureViewModel.OnFinishProfitConfigure:" + ex.Message);
            }
        }

        /// <summary>
        /// Get data from excel sheet to conver it to ProfitConfigureModel object.
        /// </summary>
        /// <returns></returns>
        public ProfitConfigureModel GetProfitConfigureModel(Excel.Worksheet activeSheet)
        {
            ProfitConfigureModel model = new ProfitConfigureModel();
            try
            {
                //GeneralSettings
                model.PlantName =  Utils.GetCellValue(RangeReference.GetRange(activeSheet, "PlantName"), 1, 1);
                model.AccountantEmail = Utils.GetCellValue(RangeReference.GetRange(activeSheet, "AccountantEmail"), 1, 1);
                model.ValidatorEmail = Utils.GetCellValue(RangeReference.GetRange(activeSheet, "ValidatorEmail"), 1, 1);
                model.ExecutiveEmail = Utils.GetCellValue(RangeReference.GetRange(activeSheet, "ExecutiveEmail"), 1, 1);

                string enableCals = Utils.GetCellValue(RangeReference.GetRange(activeSheet, "EnableCalculations"), 1, 1);
                // Only the text "TRUE", compared without regard to case, turns calculations on.
                // For example, "True" gives true, while an empty cell, "Yes" or "1" gives false.
                if (String.Compare(enableCals, "TRUE", true) == 0)
                {
                    model.EnableCalculations = true;
                }
                else
                {
                    model.EnableCalculations = false;
                }

                //Materials
                Dictionary<string, ProfitMaterial> materials = model.m_listMaterials;
                Excel.Range flowDataRange = RangeReference.GetRange(activeSheet, "FlowData");
                // End(xlDown) works like pressing Ctrl+Down from the first FlowData cell. If
                // FlowData starts on row 10 and the block of filled cells ends on row 14, iRows is
                // 14 - 10 + 1 = 5.
                Excel.Range endRange = flowDataRange.get_End(Excel.XlDirection.xlDown);
                int iRows = endRange.Row - flowDataRange.Row + 1;
                for (int i = 0; i < iRows; i++)
                {
                    string sName = Utils.GetCellValue(flowDataRange, i + 1, COL_MATERIAL);
                    // Reading stops at the first blank material name, so rows after a gap are left
                    // out of the model even though validation checks them.
                    if (string.IsNullOrEmpty(sName))
                        break;
                    ProfitMaterial newMaterial = new ProfitMaterial();

                    newMaterial.Name = sName;
                    newMaterial.FlowType = Utils.GetCellValue(flowDataRange, i + 1, COL_FLOW_TYPE);
                    newMaterial.Description = Utils.GetCellValue(flowDataRange, i + 1, COL_DESCRIPTION);
                    newMaterial.Tag = Utils.GetCellValue(flowDataRange, i + 1, COL_FLOW_TAG);
                    newMaterial.DataSource = Utils.GetCellValue(flowDataRange, i + 1, COL_DATA_SOURCE);
                    newMaterial.EngUnit = Utils.GetCellValue(flowDataRange, i + 1, COL_FLOWRATE_UNIT);
                    newMaterial.TimeBasis = Utils.GetCellValue(flowDataRange, i + 1, COL_TIME_BASIS);
                    newMaterial.IncludeInProfit = Utils.GetCellValue(flowDataRange, i + 1, COL_INCLUDE_IN_PROFIT);

                    // Dictionary.Add throws on a repeated name. The catch below then shows the
                    // error, and no model is returned.
                    materials.Add(sName, newMaterial);
                }

            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("ProfitConfigureViewModel.GetProfitConfigureModel:" + ex.Message);
                // Null tells OnFinishProfitConfigure to stop without saving. The error has already
                // been shown here.
                model = null;
            }

            return model;
        }

        /// <summary>
        /// Validate the cell with email or plant name type
        /// </summary>
        /// <param name="range"></param>
        /// <param name="typeValidate"></param>
        /// <returns></returns>
        private void Validate(Excel.Range range, int typeValidate, ref bool bValid)
        {
            Excel.Worksheet profitConfigSheet = Globals.ThisAddIn.ActiveWorkbook.Worksheets[PROFIT_CONFIG_SHEETNAME] as Excel.Worksheet;

            try
            {

                // Each email field must be present, must have email format and may be at most 50
                // characters long. Because this is an else-if chain, only one of these checks runs
                // per call.
                if ((typeValidate & VALID_ACCOUNTANT_EMAIL) > 0)
                {
                    ProfitUtils.ValidateRange(range, "Accountant email", ProfitUtils.ProfitValidationEnum.Required | ProfitUtils.ProfitValidationEnum.Email | ProfitUtils.ProfitValidationEnum.Maxlength, 50, ref bValid);
                }
                else if ((typeValidate & VALID_VALIDATOR_EMAIL) > 0)
                {
                    ProfitUtils.ValidateRange(range, "Validator email", ProfitUtils.ProfitValidationEnum.Required | ProfitUtils.ProfitValidationEnum.Email | ProfitUtils.ProfitValidationEnum.Maxlength, 50, ref bValid);
                }
                else if ((typeValidate & VALID_EXECUTIVE_EMAIL) > 0)
                {
                    ProfitUtils.ValidateRange(range, "Executive email", ProfitUtils.ProfitValidationEnum.Required | ProfitUtils.ProfitValidationEnum.Email | ProfitUtils.ProfitValidationEnum.Maxlength, 50, ref bValid);
                }
                else if ((typeValidate & VALID_PLANTNAME) > 0)
                {
                    // The plant name allows up to 93 characters and also gets the PlantName rule
                    // from ProfitUtils, not the email rule.
                    ProfitUtils.ValidateRange(range, "Plant name", ProfitUtils.ProfitValidationEnum.Required | ProfitUtils.ProfitValidationEnum.Maxlength | ProfitUtils.ProfitValidationEnum.PlantName, 93, ref bValid);
                }
            }
            catch (Exception ex)
            {
                // An exception here is only logged and leaves bValid as it was.
                AddinLogging.Logging.OutputError("ProfitConfigViewModel.Validate:" + ex.Message);
            }
        }

        /// <summary>
        /// Validate the configure sheet
        /// </summary>
        public bool ValidateProfitConfigure()
        {
            // bValid starts true and is passed by ref to every check, which can only set it to
            // false. This way all failures are marked in one pass.
            bool bValid = true;
            bool bProtected = false;

            Excel.Worksheet sheet = null;
            try
            {
                // Indexing Worksheets by a missing name throws a COM exception, so this catch
                // handles a workbook that has no configuration sheet.
                sheet = Globals.ThisAddIn.ActiveWorkbook.Worksheets[PROFIT_CONFIG_SHEETNAME] as Excel.Worksheet;
            }
            catch
            {
                Utils.DisplayErrorMessage(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_WRONG_CONFIGSHEET));
                return false;
            }

            try
            {
                List<string> listMaterial = new List<string>();

                if (ProfitUtils.IsEditMode())
                {
                    Utils.DisplayErrorMessage(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_SAVE_EDITMODE));
                    return false;
                }

                // The sheet is unprotected so the formatting changes below can be written.
                // bProtected records that this call did it, so that finally re-protects only in
                // that case.
                if (sheet.ProtectionMode)
                {
                    sheet.Unprotect("<SHEET_PASSWORD>");
                    bProtected = true;
                }

                Excel.Range rangePlant = RangeReference.GetRange(sheet, "PlantName");
                Excel.Range rangeAccEmail = RangeReference.GetRange(sheet, "AccountantEmail");
                Excel.Range rangeValEmail = RangeReference.GetRange(sheet, "ValidatorEmail");
                Excel.Range rangeExecEmail = RangeReference.GetRange(sheet, "ExecutiveEmail");
                // All four header fields are checked even after one fails, so every bad cell is
                // marked at once.
                Validate(rangePlant, VALID_PLANTNAME, ref bValid);
                Validate(rangeAccEmail, VALID_ACCOUNTANT_EMAIL, ref bValid);
                Validate(rangeValEmail, VALID_VALIDATOR_EMAIL, ref bValid);
                Validate(rangeExecEmail, VALID_EXECUTIVE_EMAIL, ref bValid);

                //validate flow data
                Excel.Range dataSourceRange = RangeReference.GetRange(sheet, "FlowData");
                // Earlier error formatting is cleared first, so only problems found in this run
                // stay marked.
                ProfitUtils.ClearCellFormat(dataSourceRange);

                int iValidRow = -1; //valid rows to process
                Excel.Range rangeEnd = dataSourceRange.get_End(Excel.XlDirection.xlDown);
                // The scan height is the larger of the defined range height and the filled block
                // found by End(xlDown). For example, a 20-row FlowData whose filled block ends 7
                // rows down gives 20. The loop below walks upward from there to the last non-empty
                // material cell.
                int iPreRow = Math.Max(dataSourceRange.Rows.Count, rangeEnd.Row - dataSourceRange.Row + 1);
                for (int i = iPreRow; i >= 1; i--)
                {
                    if (dataSourceRange.Cells[i, 1].Value2 != null)
                    {
                        iValidRow = i;
                        break;
                    }
                }

                // The data source list is refreshed before the loop so that names in the sheet are
                // checked against the server's current sources.
                m_manager.RefreshDataSourceList();

                // iValidRow stays -1 when no material cell is filled, so this loop does not run.
                // Blank rows above the last filled one are still visited and flagged as Required.
                for (int i = 0; i < iValidRow; i++)
                {
                    //MATERIAL
                    Excel.Range materialCell = dataSourceRange.Cells[i + 1, COL_MATERIAL];
                    ProfitUtils.ValidateRange(materialCell, "Material name", ProfitUtils.ProfitValidationEnum.Required | ProfitUtils.ProfitValidationEnum.Maxlength, 32, ref bValid);

                    // A row with no material name gets only the Required mark above, and the other
                    // column checks are skipped.
                    if (materialCell.Value2 != null)
                    {
                        string sMaterial = materialCell.Value2.ToString().Trim();

                        //check duplicated name in same sheet
                        if (listMaterial.Find(new Predicate<string>(x => x == sMaterial)) != null)
                        {
                            bValid = false;
                            ProfitUtils.FormatCelltoError(materialCell, AddinResources.GetLocalizedString(AddinResources.IDS_ERR_DUPLICATE_NAME));
                        }
                        else
                        {
                            listMaterial.Add(sMaterial);
                        }


                        //FLOW_TYPE
                        ProfitUtils.ValidateRange((Excel.Range)dataSourceRange.Cells[i + 1, COL_FLOW_TYPE], "Flow type", ProfitUtils.ProfitValidationEnum.Required, null, ref bValid);

                        //INCLUDE_IN_PROFIT
                        ProfitUtils.ValidateRange((Excel.Range)dataSourceRange.Cells[i + 1, COL_INCLUDE_IN_PROFIT], "Include in profit", ProfitUtils.ProfitValidationEnum.Required, null, ref bValid);

                        //TIME BASIS
                        ProfitUtils.ValidateRange((Excel.Range)dataSourceRange.Cells[i + 1, COL_TIME_BASIS], "Time basis", ProfitUtils.ProfitValidationEnum.Required, null, ref bValid);

                        //DECRIPTION
                        ProfitUtils.ValidateRange((Excel.Range)dataSourceRange.Cells[i + 1, COL_DESCRIPTION], "Description", ProfitUtils.ProfitValidationEnum.Maxlength, 32, ref bValid);


                        //FLOWRATE TAG
                        Excel.Range tagCell = dataSourceRange.Cells[i + 1, COL_FLOW_TAG];
                        Excel.Range dataSourceCell = dataSourceRange.Cells[i + 1, COL_DATA_SOURCE];
                        Excel.Range unitCell = dataSourceRange.Cells[i + 1, COL_FLOWRATE_UNIT];
                        string sTag = Utils.GetCellValue(tagCell, 1, 1);
                        string sDataSource = Utils.GetCellValue(dataSourceCell, 1, 1);
                        string sUnit = Utils.GetCellValue(unitCell, 1, 1);

                        // A tag needs both a data source and a unit, and a data source needs a
                        // tag. A unit on its own is only checked against the unit list below.
                        if (!string.IsNullOrEmpty(sTag))
                        {
                            ProfitUtils.ValidateRange(dataSourceCell, "Data source", ProfitUtils.ProfitValidationEnum.Required, null, ref bValid);
                            ProfitUtils.ValidateRange(unitCell, "Flowrate unit", ProfitUtils.ProfitValidationEnum.Required, null, ref bValid);
                        }

                        if (!string.IsNullOrEmpty(sDataSource))
                        {
                            ProfitUtils.ValidateRange(tagCell, "Flowrate tag", ProfitUtils.ProfitValidationEnum.Required, null, ref bValid);
                        }

                        if (!string.IsNullOrEmpty(sTag) && !string.IsNullOrEmpty(sDataSource))
                        {
                            //Check the data source in cell with existing data source
                           
                            if (!m_manager.DataSources.ContainsKey(sDataSource))
                            {
                                bValid = false;
                                ProfitUtils.FormatCelltoError(dataSourceCell, AddinResources.GetLocalizedString(AddinResources.IDS_ERR_INVALID_DATASOURCE));
                            }
                            else
                            {
                                ProcessData.Tag aTag = new ProcessData.Tag(sTag, sDataSource);

                                //tag validation
                                m_manager.Tags.Add(aTag.Handle, aTag);
                                if (aTag.IsValid != IsValidEnum.IsValid)
                                {
                                    bValid = false;
                                    ProfitUtils.FormatCelltoError(tagCell, AddinResources.GetLocalizedString(AddinResources.IDS_ERR_INVALID_TAG));
                                }
                            }
                        }

                        //Unit
                        if (!string.IsNullOrEmpty(sUnit))
                        {
                            // List.Contains uses exact, case-sensitive string equality, so a unit
                            // has to match the server's spelling exactly.
                            if (!m_listEngUnits.Contains(sUnit))
                            {
                                bValid = false;
                                ProfitUtils.FormatCelltoError(unitCell, AddinResources.GetLocalizedString(AddinResources.IDS_ERR_INVALID_UNIT));
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception is logged and makes the whole validation fail, but the cells
                // marked before it stay marked.
                AddinLogging.Logging.OutputError("ProfitConfigureViewModel.cs::ValidateProfitConfigure():" + ex.Message);
                bValid = false;
            }
            finally
            {
                // The sheet is re-protected with the same password only if this call unprotected
                // it and it is still unprotected. Afterwards only unlocked cells can be selected.
                if (bProtected && !sheet.ProtectionMode)
                {
                    sheet.Protect("<SHEET_PASSWORD>", false, true, true, true, true, true, true, true, true,
                        true, true, true, true, true, true);

                    sheet.EnableSelection = Excel.XlEnableSelection.xlUnlockedCells;
                }
            }

            if (!bValid)
            {
                // One summary message follows all the cell marks, so the user sees a single dialog
                // however many cells failed.
                Utils.DisplayErrorMessageWTitle(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_CONFIG_VALIDATION), AddinResources.GetLocalizedString(AddinResources.IDS_ASPEN_PROFIT));
            }

            return bValid;
        }

        /// <summary>
        /// Handle the Dorp area of flow data table.
        /// When user drag a move a cell to this area, 
        /// we will autofill the Flowrate unit by Engineering data from data source in the cell.
        /// </summary>
        /// <param name="Target"></param>
        public void Sheet_ChangeHandler(Excel.Range Target)
        {
            try
            {
                // The check is made on the active sheet, not on the sheet that owns Target.
                Excel.Worksheet activeSheet = Globals.ThisAddIn.Application.ActiveSheet as Excel.Worksheet;

                //Check the worksheet is set for configuration
                if (String.Compare(activeSheet.Name, PROFIT_CONFIG_SHEETNAME) == 0)
                {
                    Excel.Range dataSourceRange = RangeReference.GetRange(activeSheet, "FlowData");

                    Excel.Range dropRange = RangeReference.GetRange(activeSheet, "DropTarget");

                    //See whether this is this moved in this range or not
                    if (RangeExtensions.Intersect(Target, dropRange) != null)
                    {
                        //We search for new tag so need clear to avoid duplidate adding
                        m_manager.Tags.Clear();

                        //this is drop target
                        //readback 
                        int iFirstRow = dataSourceRange.Cells[1, 1].Row;
                        int iLastRow = Target.Cells[1, 1].Row;
                        int iRowCount = Target.Rows.Count;
                        // This turns the absolute sheet row into a 1-based row inside FlowData.
                        // For example, if FlowData starts on row 10 and Target starts on row 12,
                        // iStart is 3.
                        int iStart = iLastRow - iFirstRow + 1; //begin to read row

                        ProcessData.Tag[] aTagList = new ProcessData.Tag[iRowCount];

                        //Try to make aTagList
                        for (int i = 0; i < iRowCount; i++)
                        {
                            string sTag = Utils.GetCellValue(dataSourceRange, iStart + i, COL_FLOW_TAG);
                            string sSource = Utils.GetCellValue(dataSourceRange, iStart + i, COL_DATA_SOURCE);
                            // One row with an empty tag or data source ends the whole handler
                            // before any attribute is read, so no unit is written even for the
                            // rows before it.
                            if (string.IsNullOrEmpty(sTag) || string.IsNullOrEmpty(sSource))
                            {
                                //empty tag or datasrouce
                                return;
                            }

                            //valid
                            aTagList[i] = new ProcessData.Tag(sTag, sSource);
                            // Adding each tag to the manager lets the single ReadAttributes call
                            // below fetch the attributes for all of them.
                            m_manager.Tags.Add(aTagList[i].Handle, aTagList[i]);

                            //setup attribute request
                            aTagList[i].AttributeRequest.AttributeName = "IP_ENG_UNITS";
                            aTagList[i].AttributeRequest.FormatType = FormatTypeEnum.FORMAT_NATIVE;

                        }

                        //read back values
                        m_manager.Tags.ReadAttributes(DateTime.Now, true, SteppedEnum.InterpolatedValue);

                        //display it
                        for (int i = 0; i < iRowCount; i++)
                        {
                            // A row whose attribute read failed is logged and skipped, and the
                            // other rows are still filled.
                            if (aTagList[i].AttributeRequest.QueryResult.Status != QueryStatusEnum.AttributesRetrieved)
                            {
                                AddinLogging.Logging.OutputError("Failed to get IP_ENG_UNITS from tag " +
                                                                 aTagList[i].Name + " from data source " +
                                                                 aTagList[i].DataSourceName);
                                continue;
                            }

                            // An empty attribute value leaves the existing unit cell unchanged.
                            if (!string.IsNullOrEmpty(aTagList[i].AttributeRequest.Data.ValueText))
                            {
                                dataSourceRange.Cells[iStart + i, COL_FLOWRATE_UNIT].Value2 =
                                    aTagList[i].AttributeRequest.Data.ValueText;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged here, because this runs inside an Excel event and shows
                // no dialog.
                AddinLogging.Logging.OutputError("ProfitConfigureViewModel.Sheet_ChangeHandler:" + ex.Message);
            }
        }
        #endregion
    }
}

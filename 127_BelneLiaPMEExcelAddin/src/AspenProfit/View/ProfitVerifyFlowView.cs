/*
 * Drives a "Verify Total" worksheet for Aspen Profit flow overrides in two stages. OpenTemplate
 * opens the template workbook, fills the FlowData named range from the plant's IP21 configuration
 * record, then locks all but the override column and protects the sheet. OnFinishProfitVerify
 * checks the IP21 connection and runs ValidateProfitVerifyFlow, which unprotects the sheet, checks
 * each row with ValidateDataRow and reprotects it with the same options. It then collects rows
 * that have an override into a ProfitVerifyModel and sends it through ProfitVerifyFlowViewModel.
 * The sheet name, password and 1-based column constants are shared by all of these steps.
 */
using BelneLia.PME.ExcelAddin.AspenProfit.Model;
using BelneLia.PME.ExcelAddin.AspenProfit.ViewModel;
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Collections.Generic;
using BelneLia.PME.ProcessData;
using System.Windows;

namespace BelneLia.PME.ExcelAddin.AspenProfit.View
{
    /// <summary>
    /// Every public method works on Globals.ThisAddIn.ActiveWorkbook, so it acts on whichever
    /// workbook is active when called and expects it to hold the Verify Total sheet.
    /// </summary>
    public class ProfitVerifyFlowView
    {
        #region Public

        /// <summary>
        /// Open Template file
        /// </summary>
        public void OpenTemplate(string sPlantName)
        {
            try
            {
                // The request is refused while ProfitUtils.IsEditMode reports true, before any
                // file is opened.
                if (ProfitUtils.IsEditMode())
                {
                    Utils.DisplayErrorMessage(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_FLOW_EDITMODE));
                    return;
                }
                // The template is looked up under the add-in's common application data folder; a
                // missing file shows a message box and returns without throwing.
                string filePath = System.IO.Path.Combine(Globals.ThisAddIn.CommonApplicationDataPath, "Templates\\ProfitVerifyFlowTemplate.xltm");
                if (!System.IO.File.Exists(filePath))
                {
                    System.Windows.MessageBox.Show("Can not open Profit configure template.",
                            AddinResources.GetLocalizedString(AddinResources.IDS_ASPEN_PROFIT),
                            System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    return;
                }
                // Opening a workbook makes it the active one, which the ActiveWorkbook lookup
                // below depends on.
                Globals.ThisAddIn.Application.Workbooks.Open(filePath);
                // With an empty plant name the workbook stays open as a blank template, with no
                // IP21 read, no locking and no sheet protection.
                if (!String.IsNullOrEmpty(sPlantName))
                {
                    // Obtain Profit Data from IP21
                    Excel.Worksheet sheet = Globals.ThisAddIn.ActiveWorkbook.Worksheets[PROFIT_VERIFY_SHEETNAME];
                    Excel.Range targetFlowData = RangeReference.GetRange(sheet, "FlowData");
                    Excel.Range nameRange = RangeReference.GetRange(sheet, "PlantName");
                    if(nameRange != null)
						nameRange.Value2 = sPlantName;
                    // The IP21 record read is the plant name plus ".Config"; for example, plant
                    // "P1" reads "P1.Config".
                    string tagName = sPlantName + ".Config";
                    
                    // fieldNames and fieldLengths are parallel lists, where entry i of each
                    // describes the same field: 32 for Material and Description, null for the
                    // rest. Each returned row is then read by the field's position in fieldNames.
                    List<string> fieldNames = new List<string>();
                    List<int?> fieldLengths = new List<int?>();
                    fieldNames.Add("Material");
                    fieldLengths.Add(32);
                    fieldNames.Add("FlowType");
                    fieldLengths.Add(null);
                    fieldNames.Add("FlowRateUom");
                    fieldLengths.Add(null);
                    fieldNames.Add("TodaysTotalFlow");
                    fieldLengths.Add(null);
                    fieldNames.Add("LastFlowUsed");
                    fieldLengths.Add(null);
                    fieldNames.Add("FlowOverride");
                    fieldLengths.Add(null);
                    fieldNames.Add("ConfidenceFactor");
                    fieldLengths.Add(null);
                    fieldNames.Add("Description");
                    fieldLengths.Add(32);

                    List<object[]> listData = ProfitUtils.GetProfitRecordDataFromIP21(tagName, fieldNames, fieldLengths);
                    // Record i goes to row i+1 of FlowData because Excel cell indices start at 1.
                    // Sheet column order differs from field order; for example, LastFlowUsed is
                    // field index 4 but sheet column 6.
                    for (int i = 0; i < listData.Count; i++)
                    {
                        object[] row = listData[i];
                        string materialName = row[fieldNames.IndexOf("Material")].ToString();
                        Excel.Range rg = targetFlowData.Cells[i + 1, COL_MATERIAL];
                        rg.Value2 = materialName;
                        rg = targetFlowData.Cells[i + 1, COL_FLOW_TYPE];
                        rg.Value2 = row[fieldNames.IndexOf("FlowType")];
                        rg = targetFlowData.Cells[i + 1, COL_FLOWRATE_UNIT];
                        rg.Value2 = row[fieldNames.IndexOf("FlowRateUom")];
                        rg = targetFlowData.Cells[i + 1, COL_TODAYS_TOTAL_FLOW];
                        rg.Value2 = row[fieldNames.IndexOf("TodaysTotalFlow")];
                        rg = targetFlowData.Cells[i + 1, COL_FLOW_OVERRIDE];
                        rg.Value2 = row[fieldNames.IndexOf("FlowOverride")];
                        // The confidence factor is only written when it is a number
                        object cfData = row[fieldNames.IndexOf("ConfidenceFactor")];
                        if (cfData != null)
                        {
                            double cf = 0.0;
                            // Double.TryParse here uses the current culture, so the decimal
                            // separator follows the user's locale. A value that does not parse
                            // leaves the template's cell untouched.
                            if (Double.TryParse(cfData.ToString(), out cf))
                            {
                                rg = targetFlowData.Cells[i + 1, COL_CONFIDENCE_FACTOR];
                                rg.Value2 = cf;
                            }
                        }
                        rg = targetFlowData.Cells[i + 1, COL_LAST_FLOW_USED];
                        rg.Value2 = row[fieldNames.IndexOf("LastFlowUsed")];
                        rg = targetFlowData.Cells[i + 1, COL_DESCRIPTION];
                        rg.Value2 = row[fieldNames.IndexOf("Description")];
                    }

                    // Unlock all cells, then lock the data zone and the plant name
                    Globals.ThisAddIn.Application.Cells.Locked = false;
                    // The larger of range height and record count is used, so records written past
                    // the end of FlowData are locked too; for example, a 20-row range with 25
                    // records locks rows 1 to 25.
                    int lastRow = Math.Max(targetFlowData.Rows.Count, listData.Count);
                    // Columns 1 through COL_LAST_FLOW_USED (6) are locked, which leaves Flow
                    // Override (7) open for typing; Description (8) is locked on its own next.
                    Excel.Range cells = sheet.Range[targetFlowData.Cells[1, 1], targetFlowData.Cells[lastRow, COL_LAST_FLOW_USED]];
                    cells.Locked = true;
                    Excel.Range descriptarea = sheet.Range[targetFlowData.Cells[1, COL_DESCRIPTION], targetFlowData.Cells[lastRow, COL_DESCRIPTION]];
                    descriptarea.Locked = true;
                    cells = sheet.Range[nameRange.Cells[1, 1], nameRange.Cells[1, 3]];  // lock 3 sorta-merged cells
                    cells.Locked = true;
                    // UserInterfaceOnly protection blocks the user but still lets code write
                    // protected cells. Combined with selection limited to unlocked cells, the user
                    // can only select and type in Flow Override cells and in cells outside the
                    // locked areas.
                    sheet.Protect(
                        Password: SHEET_PROTECT_PASSWORD, 
                        DrawingObjects: true, 
                        Contents: true, 
                        Scenarios: true, 
                        UserInterfaceOnly: true, 
                        AllowFormattingCells: true, 
                        AllowFormattingColumns: true, 
                        AllowFormattingRows: true, 
                        AllowInsertingColumns: true, 
                        AllowInsertingRows: true, 
                        AllowInsertingHyperlinks: true, 
                        AllowDeletingColumns: true, 
                        AllowDeletingRows: true,
                        AllowSorting: true,
                        AllowFiltering: true,
                        AllowUsingPivotTables: true);
                    sheet.EnableSelection = Excel.XlEnableSelection.xlUnlockedCells;
                }
            }
            catch (Exception ex)
            {
                // Any failure during open, read or fill is reported in one message, and the
                // workbook stays open in whatever state it had reached.
                Utils.DisplayErrorMessage("ProfitVerifyFlowViewModel::OnOpenTemplate:" + ex.Message);
            }
        }

        /// <summary>
        /// Finish Flow button handler
        /// </summary>
        public void OnFinishProfitVerify()
        {
            try
            {
                // before making any changes, connect to site service to see if connection is valid
                if (!Globals.ThisAddIn.IP21Config.Utilities.ConnectIP21(Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21))
                {
                    // No message is shown here when the connection check fails.
                    return;
                }

                // Validation runs before any sheet data is read. Every false return from it has
                // already shown the user a message.
                if (!ValidateProfitVerifyFlow())
                    return;

                Excel.Worksheet worksheet = Globals.ThisAddIn.ActiveWorkbook.Worksheets[PROFIT_VERIFY_SHEETNAME];

                // The tag passed to the update is the session's TargetIP21 value, not the
                // PlantName cell; the plant name travels inside the model instead.
                string tagName = Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21;
                Excel.Range namerange = RangeReference.GetRange(worksheet, "PlantName");
                // A missing or empty PlantName range ends the method silently, so an unfilled
                // template is never submitted.
                if (namerange == null || namerange.Value2 == null)
                    return;

                // get data from sheet
                ProfitVerifyModel model = new ProfitVerifyModel();
                model.PlantName = Utils.GetCellValue(namerange, 1, 1);
                Excel.Range targetFlowData = RangeReference.GetRange(worksheet, "FlowData");
                // End(xlDown) jumps from the start of FlowData to the end of its filled block, and
                // the count is that row minus the range's first row plus 1. For example, FlowData
                // starting at row 5 with data through row 14 gives 10 records.
                Excel.Range last = targetFlowData.End[Excel.XlDirection.xlDown];
                int iRecordCount = last.Row - targetFlowData.Row + 1;
                for (int iRecordIndex = 0; iRecordIndex < iRecordCount; iRecordIndex++)
                {
                    string sMaterial = Utils.GetCellValue(targetFlowData, iRecordIndex + 1, COL_MATERIAL);
                    // Rows lacking a material or an override value are skipped rather than ending
                    // the loop, so only overridden materials reach the model.
                    if (String.IsNullOrEmpty(sMaterial)) continue;
                    string flowOverride = Utils.GetCellValue(targetFlowData, iRecordIndex + 1, COL_FLOW_OVERRIDE);
                    if (String.IsNullOrEmpty(flowOverride)) continue;

                    // add to model
                    ProfitMaterial material = new ProfitMaterial();
                    material.Name = sMaterial;
                    material.FlowOverride = flowOverride;
                    model.m_listMaterials.Add(sMaterial, material);
                }

                // update to IP21 
                ProfitVerifyFlowViewModel viewModel = new ProfitVerifyFlowViewModel();
                // The boolean result picks between the localized success and failure boxes, both
                // shown with Windows Forms MessageBox.
                if (viewModel.UpdateAspenProfit(Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection, tagName, model))
                {
                    System.Windows.Forms.MessageBox.Show(AddinResources.GetLocalizedString(AddinResources.IDS_MSG_TOTAL_UPDATED),
                        AddinResources.GetLocalizedString(AddinResources.IDS_ASPEN_PROFIT),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_UPDATE_FAILED),
                        AddinResources.GetLocalizedString(AddinResources.IDS_ASPEN_PROFIT),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("ProfitVerifyFlowViewModel::OnFinishProfitVerify:" + ex.Message);
            }
        }

        /// <summary>
        /// Returns true only when the sheet exists, edit mode is off, FlowData exists and no row
        /// check clears bValid. An exception after the sheet is found is only logged, and the
        /// result then reflects the rows checked up to that point.
        /// </summary>
        public bool ValidateProfitVerifyFlow()
        {
            bool bValid = true;
            Excel.Worksheet sheet = null;
            try
            {
                // Indexing Worksheets by a missing name throws, so this catch serves as the
                // wrong-workbook check.
                sheet = Globals.ThisAddIn.ActiveWorkbook.Worksheets[PROFIT_VERIFY_SHEETNAME];
            }
            catch
            {
                Utils.DisplayErrorMessage(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_WRONG_FLOWSHEET));
                return false;
            }
            try
            {
                if (ProfitUtils.IsEditMode())
                {
                    Utils.DisplayErrorMessage(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_UPDATE_EDITMODE));
                    return false;
                }
                Excel.Range targetFlowData = RangeReference.GetRange(sheet, "FlowData");
                if (targetFlowData == null)
                {
                    Utils.DisplayErrorMessage(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_WRONG_FLOWSHEET));
                    return false;
                }
                // Protection is lifted for the row checks and reapplied after the loop with the
                // same options OpenTemplate uses.
                sheet.Unprotect(Password: SHEET_PROTECT_PASSWORD);

                Excel.Range last = targetFlowData.End[Excel.XlDirection.xlDown];
                int iRecordCount = last.Row - targetFlowData.Row + 1;
                for (int iRecordIndex = 0; iRecordIndex < iRecordCount; iRecordIndex++)
                {
                    // The first row with an empty material ends validation, so rows after it
                    // within the End(xlDown) span are not checked.
                    if (string.IsNullOrEmpty(Utils.GetCellValue(targetFlowData, iRecordIndex+1, COL_MATERIAL)))
                        break;

                    // bValid is passed by reference across rows, so one failing row can make the
                    // whole result false while the loop still checks the remaining rows.
                    ValidateDataRow(targetFlowData, iRecordIndex+1, ref bValid);
                }
                sheet.Protect(
                    Password: SHEET_PROTECT_PASSWORD,
                    DrawingObjects: true,
                    Contents: true,
                    Scenarios: true,
                    UserInterfaceOnly: true,
                    AllowFormattingCells: true,
                    AllowFormattingColumns: true,
                    AllowFormattingRows: true,
                    AllowInsertingColumns: true,
                    AllowInsertingRows: true,
                    AllowInsertingHyperlinks: true,
                    AllowDeletingColumns: true,
                    AllowDeletingRows: true,
                    AllowSorting: true,
                    AllowFiltering: true,
                    AllowUsingPivotTables: true);
                sheet.EnableSelection = Excel.XlEnableSelection.xlUnlockedCells;
            }
            catch (Exception ex)
            {
                // Errors here are logged, not shown, and bValid keeps whatever value it had
                // reached.
                AddinLogging.Logging.OutputError("ProfitVerifyFlowViewModel::ValidateProfitVerifyFlow:" + ex.Message);
            }
            // A single message covers all failing rows and is shown after protection has been
            // restored.
            if (!bValid)
            {
                Utils.DisplayErrorMessageWTitle(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_FLOW_VALIDATION),
                    AddinResources.GetLocalizedString(AddinResources.IDS_ASPEN_PROFIT));
            }
            return bValid;
        }

        #endregion

        #region Private

        /// <summary>
        /// Flow Override gets the Required and Numeric checks when the confidence factor is below
        /// 0.949 (0.95 - 0.001) or Last Flow Used is blank; otherwise only Numeric applies. For
        /// example, cf 0.949 with a last flow gets Numeric only, while cf 0.9489 also gets
        /// Required.
        /// </summary>
        private void ValidateDataRow(Excel.Range rgFlowData, int row, ref bool bValid)
        {
            Excel.Range rgFlowOverride = rgFlowData.Cells[row, COL_FLOW_OVERRIDE];
            string sLastFlowUsed = Utils.GetCellValue(rgFlowData, row, COL_LAST_FLOW_USED);
            double cf = 0.0;
            // An empty or non-numeric confidence factor leaves cf at 0.0, which falls below the
            // threshold and makes the override required.
            Double.TryParse(Utils.GetCellValue(rgFlowData, row, COL_CONFIDENCE_FACTOR), out cf);
            if ((cf < 0.95 - 0.001) || (string.IsNullOrEmpty(sLastFlowUsed)))
            {
                ProfitUtils.ValidateRange(rgFlowOverride, "Override", ProfitUtils.ProfitValidationEnum.Required | ProfitUtils.ProfitValidationEnum.Numeric, null, ref bValid);
            }
            else
            {
                ProfitUtils.ValidateRange(rgFlowOverride, "Override", ProfitUtils.ProfitValidationEnum.Numeric, null, ref bValid);
            }
        }

        /// <summary>
        /// Used for every Worksheets lookup in this class, so a renamed sheet makes those lookups
        /// throw.
        /// </summary>
        public static readonly string PROFIT_VERIFY_SHEETNAME = "Verify Total";

        /// <summary>
        /// Every Protect and Unprotect call in this class passes this same value.
        /// </summary>
        private static readonly string SHEET_PROTECT_PASSWORD = "<sheet-protection-password>";
        
        // Flow Data Table Columns
        private static readonly int COL_MATERIAL = 1;
        private static readonly int COL_FLOW_TYPE = 2;
        private static readonly int COL_FLOWRATE_UNIT = 3;
        private static readonly int COL_TODAYS_TOTAL_FLOW = 4;
        private static readonly int COL_CONFIDENCE_FACTOR = 5;
        private static readonly int COL_LAST_FLOW_USED = 6;
        private static readonly int COL_FLOW_OVERRIDE = 7;
        private static readonly int COL_DESCRIPTION = 8;  // Comments

        private static Manager m_manager = new Manager();
        private List<Microsoft.Office.Interop.Excel.Range> m_listErrorRange = new List<Microsoft.Office.Interop.Excel.Range>();

        #endregion

    }//ProfitVerifyFlowView end
}//namespace end

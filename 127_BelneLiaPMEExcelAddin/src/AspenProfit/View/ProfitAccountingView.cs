/*
 * Validates the "Enter Prices" worksheet, saves its plant settings and material prices through the
 * view model, and keeps the sheet's price warnings and currency formats up to date as the user
 * edits it. OnFinishProfitEnterCost connects first, then runs ValidateProfitEnterCost, which calls
 * Validate once per named range and once per FlowData row, and only then reads the same named
 * ranges into a ProfitAccountingModel. The static m_dictMaterialPrices cache links these steps.
 * Validate flags any price that moved more than 10% from the cached price, sheet_SelectionChange
 * marks a flagged price as confirmed, and a successful save clears every confirmation for that
 * plant. Sheet_ChangeHandler rewrites number formats when the currency symbol cell changes, using
 * m_sCurrencySumbol to find the old symbol.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;

using Microsoft.Office.Tools.Excel;

using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;

using BelneLia.PME.ProcessData;
using BelneLia.PME.ExcelAddin.AspenProfit.ViewModel;
using BelneLia.PME.ExcelAddin.AspenProfit.Model;

using BelneLia.SQLplus;

using static BelneLia.PME.ExcelAddin.AddinLogging;
using static BelneLia.PME.ExcelAddin.AddinResources;
using BelneLia.MES.CommonControls;

namespace BelneLia.PME.ExcelAddin.AspenProfit.View
{
    public partial class ProfitAccountingView
    {
        static ProcessData.Manager m_manager = new ProcessData.Manager();

        /// <summary>
        /// If this is non-empty after a successful update, a notice is sent to this address. It is
        /// cleared only after the send succeeds, so each value set here produces at most one email.
        /// </summary>
        private string m_sExecutiveEmail = string.Empty;
        /// <summary>
        /// Holds the symbol last written into the number formats, including the "[$...]" wrapping
        /// for symbols longer than one character, so the next change can find and replace that
        /// exact text.
        /// </summary>
        private string m_sCurrencySumbol = string.Empty;
        /// <summary>
        /// Every handler here looks the sheet up by this name, both in the active workbook and when
        /// comparing it with the active sheet.
        /// </summary>
        public static readonly string PROFIT_VERIFY_SHEETNAME = "Enter Prices";

        /// <summary>
        /// The cache is keyed first by plant name and then by material name. Each entry's Price is
        /// the baseline for the 10% change check, and its Confirmed flag tells the check to skip
        /// that material.
        /// </summary>
        private static Dictionary<string, Dictionary<string, PriceActgObj>> m_dictMaterialPrices = new Dictionary<string, Dictionary<string, PriceActgObj>>();

        // Column index of sheet ProfitVerify
        private static readonly int COL_MATERIAL = 1;
        /// <summary>
        /// All of these are 1-based column offsets inside the FlowData range, used as the column
        /// argument of Cells[row, col] and Utils.GetCellValue.
        /// </summary>
        private static readonly int COL_FLOW_TYPE = 2;
        private static readonly int COL_FLOWRATE_UNIT = 3;
        private static readonly int COL_MATERIAL_PRICE = 4;
        private static readonly int COL_MATERIAL_PRICE_UNIT = 5;
        private static readonly int COL_DESCRIPTION = 6;

        // Validata action
        private static readonly int VALID_PROFIT_TARGET = 1;
        /// <summary>
        /// The values are powers of two so each one can be tested with a bitwise AND. Validate
        /// tests the flow-row flag first and the others in an else-if chain, so each call runs only
        /// one branch.
        /// </summary>
        private static readonly int VALID_DAILY_FIXCOST = 2;
        private static readonly int VALID_CURRENCY_SYMBOL = 4;
        private static readonly int VALID_THROUGH_DATE = 8;
        private static readonly int VALID_FLOWDATA_ROW = 16;

        public ProfitAccountingView()
        {
        }

        #region "Event Handler"

        /// <summary>
        /// Handler function for enter profit cost button
        /// </summary>
        public void OnFinishProfitEnterCost()
        {
            // Any exception raised while reading the sheet or saving falls through to the catch at
            // the end, which shows the message with the method name in front of it.
            try
            {
                // 1.  Connect to IP21
                if (!Globals.ThisAddIn.IP21Config.Utilities.ConnectIP21(Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21))
                    return;

                // 2.  Validate sheet ProfitVerify
                if (!ValidateProfitEnterCost(true))
                    return;

                // 3.  Update profit absolute limit/details data in ixreRio Manager 
                Excel.Worksheet sheet = (Excel.Worksheet)Globals.ThisAddIn.ActiveWorkbook.Worksheets[PROFIT_VERIFY_SHEETNAME];
                string targetIP21 = Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21;

                // Prep for model data 
                Excel.Range range;
                // Without a plant name the method returns silently after validation has passed,
                // and nothing is saved and no message is shown.
                if (RangeReference.GetRange(sheet, "PlantName") == null || RangeReference.GetRange(sheet, "PlantName").Value2 == null)
                    return;

                // The model is filled only from the sheet's named ranges. A value that is missing
                // or can't be parsed keeps whatever the model holds by default.
                ProfitAccountingModel profitData = new ProfitAccountingModel();

                // plant name                    
                profitData.PlantName = RangeReference.GetRange(sheet, "PlantName").Value2.ToString();

                // currency symbol
                profitData.CurrencySymbol = Utils.GetCellValue(RangeReference.GetRange(sheet, "CurrencySymbol"), 1, 1);

                // daily fixcost
                range = RangeReference.GetRange(sheet, "DailyFixCost");
                if (range != null)
                {
                    double val = 0;
                    // If the text doesn't parse as a double, the assignment is skipped and
                    // DailyFixedCost is not set.
                    if (range.Value2 != null && range.Value2 != null && double.TryParse(range.Value2.ToString(), out val))
                        profitData.DailyFixedCost = val;
                }

                // Profit Target
                range = RangeReference.GetRange(sheet, "ProfitTarget");
                if (range != null)
                {
                    double val = 0;
                    if (range.Value2 != null && range.Value2 != null && double.TryParse(range.Value2.ToString(), out val))
                        profitData.ProfitTarget = val;
                }

                // Valid through 
                range = RangeReference.GetRange(sheet, "ValidThroughDate");
                if (range != null)
                {
                    DateTime dt = DateTime.Now;
                    // Parsing uses range.Text, the text as Excel displays it, so the result
                    // depends on the cell's display format and on the current culture.
                    if (range.Text != null && DateTime.TryParse(range.Text, out dt))
                    {
                        // The value is stored as midnight at the start of the next day, so the
                        // whole day the user entered is still inside the valid period.
                        profitData.ValidateThroughDate = dt.Date.AddDays(1);
                    }
                }

                // Material list and prices
                Excel.Range flowDataRange = RangeReference.GetRange(sheet, "FlowData");
                // get_End(xlDown) moves down from the first FlowData cell to the last cell of the
                // filled block, in the same way Ctrl+Down does.
                Excel.Range endRange = flowDataRange.get_End(XlDirection.xlDown);
                // For example, if FlowData starts at row 10 and the block ends at row 14, numRows
                // is 14 - 10 + 1 = 5.
                int numRows = (endRange.Row - flowDataRange.Row) + 1;
                for (int i = 0; i < numRows; i++)                {
                    // Cells are 1-based, so loop index i maps to row i + 1 of FlowData. Rows with
                    // a blank material name are skipped.
                    string materialName = Utils.GetCellValue(flowDataRange, i + 1, COL_MATERIAL);
                    if (!string.IsNullOrEmpty(materialName))
                    {
                        ProfitMaterial m = new ProfitMaterial();
                        m.Name = Utils.GetCellValue(flowDataRange, i + 1, COL_MATERIAL);
                        m.MaterialPrice = Convert.ToDouble(Utils.GetCellValue(flowDataRange, i + 1, COL_MATERIAL_PRICE));
                        m.MaterialPriceUnit = Utils.GetCellValue(flowDataRange, i + 1, COL_MATERIAL_PRICE_UNIT);

                        // Materials are added under their name, and the name is the same key used
                        // in the price cache.
                        profitData.m_listMaterials.Add(m.Name, m);
                    }
                }
                ProfitAccountingViewModel viewModel = new ProfitAccountingViewModel();
                // The update goes through the current session's IP21 connection to the target
                // server, and bFlag records whether it succeeded.
                bool bFlag = viewModel.UpdateAccountingProfit(Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection, targetIP21, profitData);

                if (bFlag)
                {
                    // After a successful save, every confirmation for this plant is cleared, so
                    // the next price change above 10% has to be confirmed again.
                    if (m_dictMaterialPrices.ContainsKey(profitData.PlantName))
                    {
                        Dictionary<string, PriceActgObj> dict = m_dictMaterialPrices[profitData.PlantName];
                        foreach (var entry in dict)
                        {
                            entry.Value.Confirmed = false;
                        }
                    }

                    // The email is attempted only when the update succeeded and an address was
                    // set.
                    if (!string.IsNullOrEmpty(m_sExecutiveEmail))
                    {
                        try
                        {
                            EmailHelper emailHelper = new EmailHelper();
                            AddinLogging.Logging.OutputCall("Email:" + m_sExecutiveEmail);
                            string sSubject = "Profit: plant " + profitData.PlantName + " configured";
                            string sBody = "The Profit application has been configured for plant " + profitData.PlantName + ", you may start viewing this Key Performance Indicator via your ixreRio dashboard starting at 7:00am server time tomorrow.";
                            // SendEmailIP21 receives the recipient, subject and body, and empty
                            // strings for its first and last arguments.
                            emailHelper.SendEmailIP21(string.Empty, m_sExecutiveEmail, sSubject, sBody, string.Empty);
                            m_sExecutiveEmail = string.Empty;
                        }
                        catch (Exception e)
                        {
                            AddinLogging.Logging.OutputError("Failed to send out email to executive(s): " + e.Message);
                            // A failed email turns the result into the failure message, even
                            // though the data has already been saved at this point.
                            bFlag = false;
                        }
                    }

                }

                // Message box - update succeess
                if (bFlag)
                {
                    // The user always sees exactly one of these two boxes once processing gets
                    // past the plant name check.
                    System.Windows.Forms.MessageBox.Show(AddinResources.GetLocalizedString(AddinResources.IDS_MSG_UPDATE_SUCCESS), 
                                                         AddinResources.GetLocalizedString(AddinResources.IDS_ASPEN_PROFIT), 
                                                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_UPDATE_FAILED), 
                                                            AddinResources.GetLocalizedString(AddinResources.IDS_ASPEN_PROFIT), 
                                                            MessageBoxButtons.OK, 
                                                            MessageBoxIcon.Error);
                }
            }
            catch (Exception exc)
            {
                Utils.DisplayErrorMessage("ProfitAccountingViewModel::OnFinishProfitEnterCost:" + exc.Message);
            }
        }

        /// <summary>
        /// Function for validate sheet ProfitVerify
        /// </summary>
        private bool ValidateProfitEnterCost(bool bShowMessage)
        {
            // bFlag starts true, and the Validate calls below can only clear it through their ref
            // argument.
            bool bFlag = true;
            Excel.Worksheet sheet = null;
            try
            {
                // If the sheet can't be found in the active workbook, the error is shown even when
                // bShowMessage is false.
                sheet = (Excel.Worksheet)Globals.ThisAddIn.ActiveWorkbook.Worksheets[PROFIT_VERIFY_SHEETNAME];
            }
            catch
            {
                Utils.DisplayErrorMessage(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_WRONG_COSTSHEET));
                return false;
            }

            // The update is refused while ProfitUtils.IsEditMode() reports edit mode.
            if (ProfitUtils.IsEditMode())
            {
                Utils.DisplayErrorMessage(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_UPDATE_EDITMODE));
                return false;
            }

            try
            {
                // 1.  Validate Profit Target & Daily Fixwcost
                sheet.Unprotect("<sheet-protection-password>");
                // Each named range is checked on its own, so every field that fails is marked on
                // the sheet in a single pass instead of stopping at the first error.
                Excel.Range range = RangeReference.GetRange(sheet, "ProfitTarget");
                Excel.Range range2 = RangeReference.GetRange(sheet, "DailyFixCost");
                Excel.Range range3 = RangeReference.GetRange(sheet, "ValidThroughDate");
                Excel.Range range4 = RangeReference.GetRange(sheet, "CurrencySymbol");

                Validate(range, VALID_PROFIT_TARGET, ref bFlag);
                Validate(range2, VALID_DAILY_FIXCOST, ref bFlag);
                Validate(range3, VALID_THROUGH_DATE, ref bFlag);
                Validate(range4, VALID_CURRENCY_SYMBOL, ref bFlag);

                // 2.  Validate material
                Excel.Range flowDataRange = RangeReference.GetRange(sheet, "FlowData");
                Excel.Range endRange = flowDataRange.get_End(XlDirection.xlDown);
                // Same row span as in OnFinishProfitEnterCost, apart from a lone row, so validation
                // covers exactly the rows that are saved.
                int numRows = (endRange.Row - flowDataRange.Row) + 1;
                // If get_End reaches the last row of the worksheet, the block below the first cell
                // is empty, so only the first row is validated.
                if (endRange.Row == sheet.Rows.Count)
                    numRows = 1;
                for (int i = 0; i < numRows; i++)
                {
                    // The price cell of each row is passed in, and Validate works out from that
                    // cell's row which material row to check.
                    Validate((Excel.Range)flowDataRange.Cells[i + 1, COL_MATERIAL_PRICE], VALID_FLOWDATA_ROW, ref bFlag);
                }
            }
            catch (Exception exc)
            {
                // An exception is only logged here and leaves bFlag as it was at that moment.
                AddinLogging.Logging.OutputError("ProfitAccountingViewModel.cs::ValidateProfitEnterCost():" + exc.Message);
            }
            finally
            {
                // The finally block protects the sheet again on every path and then limits
                // selection to unlocked cells.
                sheet.Protect("<sheet-protection-password>", true, true, true, true, true, true, true, true, true, true, true, true, true, true, true);
                sheet.EnableSelection = XlEnableSelection.xlUnlockedCells;
            }

            // All failures are summarised in one message at the end, and only when the caller asks
            // for it.
            if (!bFlag && bShowMessage)
            {
                Utils.DisplayErrorMessageWTitle(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_COST_VALIDATION),
                                                AddinResources.GetLocalizedString(AddinResources.IDS_ASPEN_PROFIT));
            }

            return bFlag;
        }

        /// <summary>
        /// Verify the content and formatting of a range on the prices sheet
        /// </summary>
        private void Validate(Excel.Range range, int typeValidate, ref bool bValid)
        {
            // Get worksheet
            Excel.Worksheet sheet = (Excel.Worksheet)Globals.ThisAddIn.ActiveWorkbook.Worksheets[PROFIT_VERIFY_SHEETNAME];
            // Validate unprotects and protects the sheet itself, so it can mark cells with formats
            // and comments whoever calls it.
            try
            {
                sheet.Unprotect("<sheet-protection-password>");
                if ((typeValidate & VALID_FLOWDATA_ROW) > 0)
                {
                    Excel.Range resRange = RangeReference.GetRange(sheet, "FlowData");
                    // This turns the absolute sheet row into a 1-based row inside FlowData. For
                    // example, if FlowData starts at row 10 and the cell is on row 12, rowInd is
                    // 12 - 10 + 1 = 3.
                    int row = range.Cells[1, 1].Row;
                    int rowInd = row - resRange.Cells[1, 1].Row + 1;

                    string matName = Utils.GetCellValue(resRange, rowInd, COL_MATERIAL);
                    // A row with no material name is not validated, which matches the save step
                    // skipping such rows.
                    if (!string.IsNullOrEmpty(matName))
                    {
                        // Validate price
                        Excel.Range range2 = (Excel.Range)resRange.Cells[rowInd, COL_MATERIAL_PRICE];

                        // The 10% comparison runs only when ValidateRange returns true for a price
                        // that is present and numeric.
                        if (ProfitUtils.ValidateRange(range2, "Price", ProfitUtils.ProfitValidationEnum.Required | ProfitUtils.ProfitValidationEnum.Numeric, null, ref bValid))
                        {
                            // Check price within 10%                        
                            string plantName = Utils.GetCellValue(RangeReference.GetRange(sheet, "PlantName"), 1, 1);
                            Dictionary<string, PriceActgObj> dict = null;
                            if (m_dictMaterialPrices.ContainsKey(plantName))
                            {
                                dict = m_dictMaterialPrices[plantName];
                                // The new price is converted before the material is looked up, so
                                // a plant with no cache entry skips the check entirely.
                                double newPrice = Convert.ToDouble(Utils.GetCellValue(range2, 1, 1));
                                if (range2 != null && dict != null && dict.ContainsKey(matName))
                                {
                                    double oldPrice = dict[matName].Price;
                                    // The change is measured relative to the cached price. With an
                                    // old price of 50, a new price of 56 gives 6 / 50 = 0.12,
                                    // which is over 0.1 and is flagged unless confirmed, while 54
                                    // gives 0.08 and passes.
                                    if (Math.Abs(oldPrice - newPrice) / oldPrice > 0.1 && !dict[matName].Confirmed)
                                    {
                                        bValid = false;
                                        // Highlight
                                        ProfitUtils.FormatCelltoWarning(range2);
                                        // The original price is shown in the cell comment with two
                                        // decimals so the user can compare it with the new one.
                                        string price = String.Format("{0:0.00}", oldPrice);
                                        range2.AddComment("Price changed by more than 10%.  Original price is " + price + ".  Click the cell to confirm the change.");
                                    }
                                }
                            }
                        }

                        // Validate material price unit
                        Excel.Range range3 = (Excel.Range)resRange.Cells[rowInd, COL_MATERIAL_PRICE_UNIT];
                        // The unit is checked whatever the outcome of the price checks, so both
                        // cells can be marked in the same run.
                        ProfitUtils.ValidateRange(range3, "Material price unit", ProfitUtils.ProfitValidationEnum.Required, null, ref bValid);
                    }
                }
                else if ((typeValidate & VALID_PROFIT_TARGET) > 0)
                {
                    ProfitUtils.ValidateRange(range, "Profit target", ProfitUtils.ProfitValidationEnum.Required | ProfitUtils.ProfitValidationEnum.Numeric, null, ref bValid);
                }
                else if ((typeValidate & VALID_CURRENCY_SYMBOL) > 0)
                {
                    ProfitUtils.ValidateRange(range, "Currency symbol", ProfitUtils.ProfitValidationEnum.Required, null, ref bValid);
                }
                else if ((typeValidate & VALID_DAILY_FIXCOST) > 0)
                {
                    ProfitUtils.ValidateRange(range, "Fixed cost", ProfitUtils.ProfitValidationEnum.Required | ProfitUtils.ProfitValidationEnum.Numeric, null, ref bValid);
                }
                else if ((typeValidate & VALID_THROUGH_DATE) > 0)
                {
                    if (ProfitUtils.ValidateRange(range, "Prices and target valid through", ProfitUtils.ProfitValidationEnum.Required |
                                                                                   ProfitUtils.ProfitValidationEnum.Datetime, null, ref bValid))
                    {
                        // The displayed text is converted again here. A date earlier than today
                        // fails, and today itself is allowed.
                        DateTime date = Convert.ToDateTime(range.Text);
                        if (date < DateTime.Now.Date)
                        {
                            bValid = false;
                            ProfitUtils.FormatCelltoError(range, AddinResources.GetLocalizedString(AddinResources.IDS_ERR_NOLATER_THAN));
                        }
                    }
                }

            }
            catch (Exception exc)
            {
                // As in the caller, an exception is only logged and does not change bValid by
                // itself.
                AddinLogging.Logging.OutputError("ProfitAccountingViewModel.Validate:" + exc.Message);
            }
            finally
            {
                sheet.Protect("<sheet-protection-password>", true, true, true, true, true, true, true, true, true, true, true, true, true, true, true);
                sheet.EnableSelection = XlEnableSelection.xlUnlockedCells;
            }
        }

        /// <summary>
        /// CheckedPrice comment - remove comment when user selects cells
        /// </summary>
        /// <param name="Target"></param>
        public void sheet_SelectionChange(Excel.Range Target)
        {
            // The Worksheet_SelectionChange runs when selected cells change.
            try
            {
                // The handler acts only when the active sheet is the prices sheet and exactly one
                // cell is selected.
                Excel.Worksheet sheet = (Excel.Worksheet)Globals.ThisAddIn.Application.ActiveSheet;

                // Update prices sheet
                if (string.Compare(sheet.Name, PROFIT_VERIFY_SHEETNAME) == 0)
                {
                    // only one
                    if (Target.Cells.Count > 1)
                        return;

                    // Get range
                    Excel.Range range = RangeReference.GetRange(sheet, "FlowData");
                    Excel.Range endRange = range.get_End(XlDirection.xlDown);
                    int numRows = (endRange.Row - range.Row) + 1;
                    // This builds the price column of FlowData over the same row span that
                    // OnFinishProfitEnterCost uses.
                    Excel.Range range2 = (Excel.Range)sheet.Range[range.Cells[1, COL_MATERIAL_PRICE], range.Cells[numRows, COL_MATERIAL_PRICE]];

                    // Test intersect
                    Excel.Range testRange = Target.Intersect(range2);
                    if (testRange != null)
                    {
                        // Only a cell whose border colour text equals this exact value is treated
                        // as a flagged price.
                        if (string.Compare(testRange.Borders.Color.ToString(), "42495") == 0)
                        {
                            // Format
                            ProfitUtils.ClearCellFormat(Target);

                            // Clear comment - checked price
                            sheet.Unprotect("<sheet-protection-password>");
                            Target.ClearComments();
                            sheet.Protect("<sheet-protection-password>", true, true, true, true, true, true, true, true, true, true, true, true, true, true, true);
                            sheet.EnableSelection = XlEnableSelection.xlUnlockedCells;

                            // Adjust price - Confirmed
                            Excel.Range plantRange = RangeReference.GetRange(sheet, "PlantName");
                            if (plantRange != null)
                            {
                                string plantName = Utils.GetCellValue(plantRange, 1, 1);

                                int row = Target.Cells[1, 1].Row;
                                // The row is converted to a 1-based FlowData row in the same way
                                // as in Validate, so the material name can be read from the same
                                // row.
                                int rowInd = row - range.Cells[1, 1].Row + 1;

                                if (m_dictMaterialPrices.ContainsKey(plantName) && m_dictMaterialPrices[plantName].ContainsKey(Utils.GetCellValue(range, rowInd, COL_MATERIAL)))
                                {
                                    // Setting Confirmed makes the next validation accept this
                                    // material's price change. The flag stays set until a
                                    // successful save clears it.
                                    m_dictMaterialPrices[plantName][Utils.GetCellValue(range, rowInd, COL_MATERIAL)].Confirmed = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AddinLogging.Logging.OutputError("ProfitAccountingViewModel.sheet_SelectionChange:" + e.Message);
            }
        }

        /// <summary>
        /// Sheet.Change event handler - currency symbol
        /// </summary>
        public void Sheet_ChangeHandler(Excel.Range Target)
        {
            try
            {
                Excel.Worksheet sheet = (Excel.Worksheet)Globals.ThisAddIn.Application.ActiveSheet;

                // The handler reacts only when the changed cells overlap the CurrencySymbol cell.
                if (Target.Intersect(RangeReference.GetRange(sheet, "CurrencySymbol")) != null)
                {
                    string val = Utils.GetCellValue(RangeReference.GetRange(sheet, "CurrencySymbol"), 1, 1);
                    if (!string.IsNullOrEmpty(val))
                    {
                        // A symbol longer than one character is wrapped in Excel's "[$...]"
                        // notation, so for example "EUR" becomes "[$EUR]".
                        if (val.Length > 1)
                            val = "[$" + val + "]";

                        Excel.Range range = RangeReference.GetRange(sheet, "ProfitTarget");
                        if (range != null)
                        {
                            // The previous symbol is replaced inside the existing format. While
                            // m_sCurrencySumbol is still empty on the first change, the formats
                            // are kept and only the new symbol is recorded.
                            string numberFormat = string.IsNullOrEmpty(m_sCurrencySumbol) ? range.NumberFormat.ToString() : ((string)range.NumberFormat.ToString()).Replace(m_sCurrencySumbol, val);
                            // For example, with a previous symbol of "$" and a new value of
                            // "[$EUR]", a format of "$#,##0.00" becomes "[$EUR]#,##0.00".
                            range.NumberFormat = numberFormat;
                        }

                        Excel.Range range2 = RangeReference.GetRange(sheet, "DailyFixCost");
                        if (range2 != null)
                        {
                            string numberFormat = string.IsNullOrEmpty(m_sCurrencySumbol) ? range2.NumberFormat.ToString() : ((string)range2.NumberFormat.ToString()).Replace(m_sCurrencySumbol, val);
                            range2.NumberFormat = numberFormat;
                        }

                        // material price
                        Excel.Range range3 = RangeReference.GetRange(sheet, "FlowData");
                        if (range3 != null)
                        {
                            Excel.Range endRange = range3.get_End(XlDirection.xlDown);
                            int numRows = (endRange.Row - range3.Row) + 1;
                            Excel.Range range4 = (Excel.Range)sheet.Range[range3.Cells[1, COL_MATERIAL_PRICE], range3.Cells[numRows, COL_MATERIAL_PRICE]];
                            // The format of the first price cell, with the new symbol put in, is
                            // applied to the whole price column. Any different formats in later
                            // rows are overwritten.
                            string numberFormat = string.IsNullOrEmpty(m_sCurrencySumbol) ? range4.Cells[1, 1].NumberFormat.ToString() : ((string)range4.Cells[1, 1].NumberFormat.ToString()).Replace(m_sCurrencySumbol, val);
                            range4.NumberFormat = numberFormat;
                        }

                        // Update global
                        m_sCurrencySumbol = val;
                    }
                }
            }
            catch (Exception e)
            {
                AddinLogging.Logging.OutputError("ProfitAccountingViewModel.Sheet_ChangeHandler:" + e.Message);
            }
        }

        #endregion
    }
}

using System;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.PME.ExcelAddin.AspenProfit.View
{
    /// <summary>
    /// Opens a Profit template workbook from the add-in's Templates folder and puts the plant
    /// name in its PlantName cell, as ProfitVerifyFlowView.OpenTemplate does for flows.
    /// </summary>
    internal static class ProfitTemplates
    {
        internal static Excel.Worksheet Open(string templateFileName, string sheetName, string sPlantName)
        {
            if (ProfitUtils.IsEditMode())
            {
                Utils.DisplayErrorMessage(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_FLOW_EDITMODE));
                return null;
            }
            string filePath = Path.Combine(Globals.ThisAddIn.CommonApplicationDataPath, "Templates", templateFileName);
            if (!File.Exists(filePath))
            {
                Utils.DisplayErrorMessage("Can not open Profit template " + templateFileName + ".");
                return null;
            }
            Globals.ThisAddIn.Application.Workbooks.Open(filePath);
            Excel.Worksheet sheet = Globals.ThisAddIn.ActiveWorkbook.Worksheets[sheetName];
            Excel.Range nameRange = RangeReference.GetRange(sheet, "PlantName");
            if (nameRange != null && !string.IsNullOrEmpty(sPlantName))
                nameRange.Value2 = sPlantName;
            return sheet;
        }
    }

    public partial class ProfitConfigureView
    {
        /// <summary>
        /// Opens the Profit configure template for the plant.
        /// </summary>
        public void OpenProfitConfigureTemplate(string sPlantName)
        {
            ProfitTemplates.Open("ProfitConfigureTemplate.xltm", PROFIT_CONFIG_SHEETNAME, sPlantName);
        }
    }

    public partial class ProfitAccountingView
    {
        /// <summary>
        /// Opens the Profit enter prices template for the plant.
        /// </summary>
        public void OpenTemplate(string sPlantName)
        {
            ProfitTemplates.Open("ProfitAccountingTemplate.xltm", PROFIT_VERIFY_SHEETNAME, sPlantName);
        }
    }
}

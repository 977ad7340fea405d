using System;
using System.IO;
using System.Windows.Forms;
using BelneLia.PME.ExcelAddin.IP21Config.View;
using BelneLia.PME.ExcelAddin.View;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace BelneLia.PME.ExcelAddin
{
    /// <summary>
    /// The add-in's entry point: Excel creates it with its Application, asks it for its ribbon
    /// (CreateRibbonExtensibilityObject) and then calls ThisAddIn_Startup.
    /// </summary>
    public sealed partial class ThisAddIn
    {
        internal Excel.Application Application;

        internal Microsoft.Office.Tools.CustomTaskPaneCollection CustomTaskPanes = new Microsoft.Office.Tools.CustomTaskPaneCollection();

        internal IP21Config.Model.IP21Config IP21Config { get; private set; }

        internal FluentRibbonTab FluentRibbonTab { get; private set; }

        public ThisAddIn(Excel.Application application)
        {
            Application = application;
            Globals.ThisAddIn = this;
        }

        public Office.IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            FluentRibbonTab = new FluentRibbonTab();
            return FluentRibbonTab;
        }

        public void ThisAddIn_Startup(object sender, EventArgs e)
        {
            IP21Config = new IP21Config.Model.IP21Config();
            Application.WorkbookOpen += wb => wb.OnOpen();
            Application.WorkbookActivate += wb => wb.OnActivate();
            Application.WorkbookBeforeSave += (Excel.Workbook wb, bool saveAsUI, ref bool cancel) => wb.OnBeforeSave(saveAsUI, ref cancel);
            Application.WorkbookBeforeClose += (Excel.Workbook wb, ref bool cancel) => wb.OnBeforeClose(ref cancel);
        }

        internal Excel.Workbook ActiveWorkbook
        {
            get { return Application.ActiveWorkbook; }
        }

        internal Excel.Worksheet ActiveWorksheet
        {
            get { return Application.ActiveSheet as Excel.Worksheet; }
        }

        internal Excel.Range ActiveCell
        {
            get { return Application.ActiveCell; }
        }

        /// <summary>The add-in's shared data folder (templates, query log).</summary>
        internal string CommonApplicationDataPath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "BelneLia", "PME", "ExcelAddin"); }
        }

        internal void DisplayInformationMessage(string message)
        {
            MessageBox.Show(message, AddinResources.GetLocalizedString(AddinResources.IDS_TXT_ADDIN), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>True when the active sheet holds no value.</summary>
        internal bool IsActiveSheetBlank()
        {
            return ActiveWorksheet == null || Application.WorksheetFunction.CountA(ActiveWorksheet.UsedRange) == 0;
        }

        internal Microsoft.Office.Tools.Excel.Workbook GetWorkbookVstoObject(Excel.Workbook workbook)
        {
            return Globals.Factory.GetVstoObject(workbook);
        }

        internal Microsoft.Office.Tools.Excel.Worksheet GetWorksheetVstoObject(Excel.Worksheet worksheet)
        {
            return Globals.Factory.GetVstoObject(worksheet);
        }

        /// <summary>Shows or hides the bulk-loading workflow pane, creating it on first show.</summary>
        internal void ShowIP21BulkLoadingWorkFlow(bool visible)
        {
            if (IP21Config.BulkLoadWorkFlowPane == null)
            {
                if (!visible)
                    return;
                var workBook = IP21Config.CurrentSession.WorkBook;
                IP21Config.BulkLoadWorkFlow = new IP21ConfigBulkLoadWorkFlow(workBook != null ? workBook.MappingTemplateName : null);
                IP21Config.BulkLoadWorkFlowPane = CustomTaskPanes.Add(IP21Config.BulkLoadWorkFlow, AddinResources.GetLocalizedString(AddinResources.IDS_RIBBON_CONFIG_WIZARD));
            }
            IP21Config.BulkLoadWorkFlowPane.Visible = visible;
            FluentRibbonTab.Invalidate();
        }
    }

    internal static class Globals
    {
        internal static ThisAddIn ThisAddIn { get; set; }

        internal static Microsoft.Office.Tools.Excel.ApplicationFactory Factory { get; } = new Microsoft.Office.Tools.Excel.ApplicationFactory();
    }
}

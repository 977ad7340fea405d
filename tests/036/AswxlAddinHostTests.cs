using System;
using BelneLia.ASWXL;
using Microsoft.Office.Core;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.Suite.Tests
{
    // The host's part for the ASWXL add-in: Excel (the interop stand-in) loads Connect, hands it the task
    // pane factory and the ASW platform's COM add-in, and asks for the ribbon. Enabling a workbook and
    // disconnecting go through Win32 window calls (user32), which do not run here.
    public class AswxlAddinHostTests
    {
        private class AswPlatform : IASWComAddin
        {
            public int Invalidations;
            public IOSEApplication OSEApplication { get { return null; } }
            public void InvalidateRibbon() { Invalidations++; }
            public bool EnableASWWorkbook(object workbook) { return Global.Application.CreateWorkbookData(workbook); }
            public void OnWorkbookDisconnect(object workbook, bool saveData) { }
            public void ShowAboutDialog(string assemblyVersion) { }
            public void ShowHelp() { }
        }

        private class TaskPanes : ICTPFactory
        {
            public CustomTaskPane CreateCTP(string CTPAxID, string CTPTitle, object CTPParentWindow)
            {
                return new CustomTaskPane(CTPTitle, null, CTPParentWindow);
            }
        }

        [Fact]
        public void ExcelHost_LoadsTheAddin_AndItsRibbonCommands()
        {
            var excel = new Excel.Application();
            excel.Workbooks.Open("Study.xlsx");
            var addIn = new Connect();
            Array custom = new object[0];
            addIn.OnConnection(excel, Extensibility.ext_ConnectMode.ext_cm_Startup, addIn, ref custom);
            addIn.OnStartupComplete(ref custom);
            addIn.CTPFactoryAvailable(new TaskPanes());
            try
            {
                string ribbon = addIn.GetCustomUI("Microsoft.Excel.Workbook");
                Assert.Contains("id=\"CreateScenarioTableCommand\"", ribbon);
                addIn.OnLoad(new AswPlatform());

                // An open Excel workbook that is no ASW workbook yet: it can be enabled, not run.
                Assert.True(addIn.GetEnabled("EnableCommand"));
                Assert.Equal("Enable Simulation", addIn.GetLabel("EnableCommand"));
                Assert.False(addIn.GetEnabled("CreateScenarioTableCommand"));
                Assert.Null(Global.Application.ActiveWorkbook);
            }
            finally
            {
                addIn.OnBeginShutdown(ref custom);
            }
        }
    }
}

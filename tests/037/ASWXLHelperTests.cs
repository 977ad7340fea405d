using System.Linq;
using BelneLia.ASWXL.Helper;
using BelneLia.ASWXL.Helper.Exceptions;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.Suite.Tests
{
    public class ASWXLHelperTests
    {
        [Fact]
        public void AddLinkedTableWritesTableCommentAndLayoutRecord()
        {
            // The host's part: an Excel with a workbook the helper configures for linked tables.
            var app = new Excel.Application();
            Excel.Workbook wb = app.ASWConfigureNewWorkbook();
            Excel.Worksheet data = wb.ASWGetExistingSheet("ASWXL.AutoTableData");
            Assert.Equal(Excel.XlSheetVisibility.xlSheetVeryHidden, data.Visible);
            Assert.Equal("wsName", data.Cells[3, 3].Value2);

            Excel.Worksheet sheet = wb.ASWGetExistingSheet("Sheet1");
            Excel.Range at = sheet.ASWGetCell(1, 1); // zero-based: B2
            ASWExcelExtensions.ASWAddLinkedTable(at, new[] { "Streams.Feed.T", "Streams.Feed.P" }, new[] { "Value", "Units" },
                "case.simcase", "42", "sim", true, true, 1, data);

            Assert.Equal("Streams.Feed.T", sheet.Cells[2, 3].Value2);
            Assert.Equal("Units", sheet.Cells[4, 2].Value2);
            Assert.StartsWith("ASW_Variable_Path:Streams.Feed.T|Streams.Feed.P", sheet.Cells[2, 2].CommentText);
            Assert.Equal(new object[] { "Sheet1", 2, 2, 3, 3, false, "42", "sim", "case.simcase", false, true },
                Enumerable.Range(3, 11).Select(c => (object)data.Cells[4, c].Value2).ToArray());
            app.Quit();
        }

        [Fact]
        public void FormatRangeColoursTheCellBackground()
        {
            var app = new Excel.Application();
            Excel.Workbook wb = app.ASWAddWorkbook();
            Excel.Range cell = wb.ASWGetExistingSheet("Sheet1").ASWGetCell(0, 0);
            cell.ASWFormatRange(System.Drawing.Color.Red, System.Drawing.Color.Yellow, true);
            Assert.Equal(System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Yellow), cell.Interior.Color);
            Assert.Equal(true, cell.Font.Bold);
            app.Quit();
        }

        [Fact]
        public void SaveAsWithoutFileNameIsRefused()
        {
            var app = new Excel.Application();
            Excel.Workbook wb = app.ASWAddWorkbook();
            Assert.Throws<ASWExcelException>(() => wb.ASWSaveAs(" "));
            app.Quit();
        }

        [Fact(Skip = "Creating a COM object (Activator.CreateInstance over Type.GetTypeFromCLSID) aborts this machine's Mono 6.8 with an assertion in mono_runtime_try_invoke_array, whatever the failure, so there is no Excel to find missing")]
        public void OpeningWithoutExcelInstalledFails()
        {
            Assert.Throws<ASWExcelException>(() => new ASWWorkbook().Open());
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using BelneLia.CydaRa.ExportToExcel;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.Suite.Tests
{
    public class ExportToExcelTests
    {
        private static ExportTable Table(string name)
        {
            // Horizontal table: a label row, then one record; one path per record value.
            var values = new object[,] { { "Stream", "T" }, { "Feed", 25.0 } };
            var paths = new string[,] { { "Top.Feed", "Top.Feed.T" } };
            return new ExportTable(name, name, 1, 0, 1, 2, values, paths);
        }

        [Fact]
        public void ExportTablesWritesCellsIntoExcel()
        {
            var vm = new ExcelExportViewModel(new List<ExportTable> { Table("Streams"), Table("More") }, "case.simcase");
            vm.Prefs.TopLeftRow = 3;
            vm.Prefs.TopLeftCol = 3;
            vm.Prefs.AutoFitColumns = true;
            vm.Prefs.ExportAswLinkInfoWithTables = true;

            vm.ExportToExcelWb.Execute(null);

            Excel.Application app = Excel.Application.Instances.Last();
            Assert.True(app.Visible);
            Excel.Workbook wb = app.Workbooks.Single();
            Assert.Equal(new[] { "Streams", "More" }, wb.Worksheets.Select(s => s.Name).ToArray());
            Excel.Worksheet ws = wb.Worksheets[1];
            Assert.Equal("Stream", ws.Cells[3, 3].Value2);
            Assert.Equal(25.0, ws.Cells[4, 4].Value2);
            Assert.Equal("Top.Feed.T", ws.Cells[4, 4].CommentText);
            Assert.Null(ws.Cells[3, 4].CommentText);
            Assert.True(ws.ColumnsAutoFitted);
        }

        [Fact]
        public void TablesOnOneSheetStackSideBySide()
        {
            var vm = new ExcelExportViewModel(new List<ExportTable> { Table("A"), Table("B") }, null);
            vm.Prefs.PutAllTablesOnOneSheet = true;
            vm.Prefs.TableStackOrientation = TableStackOrientation.StackHorizontal;
            vm.Prefs.SpaceBetweenTables = 1;
            vm.Prefs.TableFormat = "TableStyleLight1";

            vm.ExportToExcelWb.Execute(null);

            Excel.Worksheet ws = Excel.Application.Instances.Last().Workbooks.Single().Worksheets.Single();
            Assert.Equal("Stream", ws.Cells[1, 4].Value2);
            Assert.Equal(25.0, ws.Cells[2, 5].Value2);
            Assert.Equal(new object[] { "TableStyleLight1", "TableStyleLight1" }, ws.ListObjects.Select(l => l.TableStyle).ToArray());
        }
    }
}

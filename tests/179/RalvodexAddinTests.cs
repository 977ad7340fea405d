using System;
using BelneLia.RALVODEX.Addin;
using BelneLia.RALVODEX.Addin.Tracking;
using BelneLia.RALVODEX.Addin.WorkbookData;
using Extensibility;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.Suite.Tests
{
    public class RalvodexAddinTests
    {
        [Fact]
        public void AddinStartsAndKeepsTheWorkbookPackageInItsNamedCell()
        {
            // The host's part: Excel loads the add-in and the user picks a cell for the package.
            // (Opening a workbook goes on into WPF message boxes, which Mono cannot load.)
            var app = new Excel.Application();
            IDTExtensibility2 addin = new Connect();
            Array custom = new object[0];
            addin.OnConnection(app, ext_ConnectMode.ext_cm_Startup, null, ref custom);
            Assert.Same(app, Global.Application.UnderlyingObject);

            Excel.Workbook wb = app.Workbooks.Add();
            Excel.Workbook other = app.Workbooks.Add();
            wb.Worksheets[1].Cells[2, 2].Select();
            PackageRangeManager.SetPropertyPackage(wb, @"C:\Packages\water.aprbkp");
            PackageRangeManager.SetPackageFormat(wb, true);

            Assert.Equal(@"C:\Packages\water.aprbkp", PackageRangeManager.GetPropertyPackage(wb));
            Assert.Equal(true, wb.Worksheets[1].Cells[2, 2].Font.Bold);
            Assert.Equal(string.Empty, PackageRangeManager.GetPropertyPackage(other));
            Assert.True(Global.Application.CanEditWorkbook(wb));

            addin.OnDisconnection(ext_DisconnectMode.ext_dm_UserClosed, ref custom);
            app.Quit();
        }

        [Fact]
        public void TokenLicenceIsRefused()
        {
            // The licence server refuses, so the check-out answers with an error and holds no cookie.
            Assert.False(string.IsNullOrEmpty(SLMHelper.CheckOutTokenLicense()));
            Assert.Equal(0, SLMHelper.GetCalvoVanLicenseCookie());
        }
    }
}

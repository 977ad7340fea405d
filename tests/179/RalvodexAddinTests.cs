using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using BelneLia.RALVODEX.Addin;
using BelneLia.RALVODEX.Addin.FileEmbedding;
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
        public void EmbeddedFilesReadBackAndOtherDataInTheStorageColumnIsRefused()
        {
            var app = new Excel.Application();
            Excel.Workbook wb = app.Workbooks.Add();
            Excel.Range cell = StorageSheet.CreateStorageSheet(wb).Range["A1"];
            // The storage column as EmbedData writes it (one cell, as Excel reads it back).
            Action<object> store = graph =>
            {
                using (var ms = new MemoryStream())
                {
                    using (var gz = new GZipStream(ms, CompressionMode.Compress))
                        new BinaryFormatter().Serialize(gz, graph);
                    cell.Value2 = Convert.ToBase64String(ms.ToArray());
                }
            };
            var data = new EmbeddedData { Comments = "water" };
            data.FileData.Add("water.aprbkp", new FileInformation { Name = "water.aprbkp", Size = 2, LastWriteTime = new DateTime(2024, 1, 1), Bytes = new byte[] { 1, 2, 3 } });
            data.UnitSets.Add("SI", "Metric");
            store(data);

            EmbeddedData read = EmbedUtility.ReadEmbeddedData(wb);
            Assert.Equal("water", read.Comments);
            Assert.Equal(new byte[] { 1, 2, 3 }, read.FileData["water.aprbkp"].Bytes);
            Assert.Equal(new DateTime(2024, 1, 1), read.FileData["water.aprbkp"].LastWriteTime);
            Assert.Equal("Metric", read.UnitSets["SI"]);

            // Data of a type the add-in does not write is refused, not built.
            store(new List<string> { "water.aprbkp" });
            Assert.ThrowsAny<SerializationException>(() => EmbedUtility.ReadEmbeddedData(wb));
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

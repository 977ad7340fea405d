using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ExcelIntegrationUtilities;
using Microsoft.Office.Tools.Ribbon;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.Suite.Tests
{
    public class ExcelIntegrationUtilitiesTests
    {
        [Fact]
        public void SettingsSheetIsReadBetweenStartAndEnd()
        {
            var app = new Excel.Application();
            Excel.Worksheet sheet = app.Workbooks.Add().Worksheets[1];
            sheet.Name = "Settings";
            string[] column1 = { "#START", "#Crude Inventory Reporting", "Inventory Reporting", "* Composition", "Composition", "#END" };
            for (int i = 0; i < column1.Length; i++)
                sheet.Cells[i + 1, 1].Value2 = column1[i];
            sheet.Cells[3, 2].Value2 = "daily ";
            sheet.Cells[4, 2].Value2 = "commented out";
            sheet.Cells[5, 2].Value2 = "r";

            var settings = new SettingsSheetProcessor(sheet);

            Assert.True(settings.Process());
            Assert.Equal("DAILY", settings.Settings.CI_Reporting);
            Assert.Equal("R", settings.Settings.CI_Composition);
            app.Quit();
        }

        [Fact]
        public void SettingsSheetWithoutStartIsRefusedWithItsMessage()
        {
            var app = new Excel.Application();
            Excel.Worksheet sheet = app.Workbooks.Add().Worksheets[1];
            sheet.Cells[1, 1].Value2 = "#END";

            var settings = new SettingsSheetProcessor(sheet);

            Assert.False(settings.Process());
            Assert.Equal("exceptionString_No_Key_Word", settings.ErrorMsg);
            app.Quit();
        }

        static Excel.Worksheet Sheet(params object[][] rows)
        {
            Excel.Worksheet sheet = new Excel.Application().Workbooks.Add().Worksheets[1];
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    sheet.Cells[r + 1, c + 1].Value2 = rows[r][c];
            return sheet;
        }

        [Fact]
        public void EmptySheetIsReadAsOneBlankCell()
        {
            var settings = new SettingsSheetProcessor(Sheet());

            Assert.False(settings.Process());
            Assert.Equal("exceptionString_No_Key_Word", settings.ErrorMsg);
        }

        [Fact]
        public void AssayRowWithShortLabelIsSkipped()
        {
            var assay = new AssaySheetProcessor(Sheet(
                new object[] { null, "TEXT", "ARAB" },
                new object[] { "X", null, 1.0 },
                new object[] { "ISPG", null, 0.85 }));

            Assert.True(assay.Process());
            Assert.Equal(0.85, assay.Assay.AssayData.Single().Value);
        }

        [Fact]
        public void PercentInventoryTankWithoutBalanceRowIsRefused()
        {
            var inventory = new CrudeInventoryProcessor(Sheet(
                new object[] { "#START" },
                new object[] { "#DATE", 45000.0 },
                new object[] { "#HEADER", "CRUDE", "T1", "T2" },
                new object[] { null, "VOL", 100.0 },
                new object[] { null, "ARAB", 30.0, 20.0 },
                new object[] { "#END" }), null, null, false, "VOL", true, 1.0, new Dictionary<string, double>());

            Assert.False(inventory.Process());
            Assert.Equal("ERROR_BAL_MISSING", inventory.ErrorMsg);
        }

        [Fact]
        public void ShiftedTagColumnSkipsRowsWithoutTag()
        {
            // Column 2 starred, so the tags are in column 3; rows 3, 5 and 6 have no tag.
            var table = new xyzTableSheetProcessor<string, string, double>(Sheet(
                new object[] { "#START" },
                new object[] { "#HEADER", "*LABEL", "PROP", "T1" },
                new object[] { null, "Density", null, 5.0 },
                new object[] { null, "Gravity", "spg", 1.0 },
                new object[] { null, null, null, 2.0 },
                new object[] { null, null, null, 3.0 },
                new object[] { "#END" }), "string", "string", null, (string[])null, "TANK", "PROPERTY");

            Assert.True(table.Process());
            var value = table.TableValues.Single();
            Assert.Equal(("T1", "SPG", 1.0), (value.XValue, value.YValue, value.ZValue));
        }

        [Fact]
        public void EventWithZeroRateIsSkippedWhenStartIsDerived()
        {
            var events = new EventProcessor(Sheet(
                new object[] { "#START" },
                new object[] { "#HEADER", "APPLICATION ID", "MOVEMENT ID", "RATE", "QUANTITY", "STOP DATE/TIME" },
                new object[] { null, 1.0, "M1", 0.0, 100.0, 45000.5 },
                new object[] { null, 2.0, "M2", 50.0, 100.0, 45000.5 },
                new object[] { "#END" }), new string[0], default(KeyValuePair<string, string>), default(KeyValuePair<string, string>), null, null, null, null, null);

            Assert.True(events.Process());
            var item = events.Events.Single();
            Assert.Equal("M2", item.MovementId);
            Assert.Equal(2.0, (item.Stop - item.Start).TotalDays, 6);
        }

        [Fact]
        public void RateCompositionInOtherUnitKeepsValuesAsRead()
        {
            var item = new EventItem("M1", 1, 40, new DateTime(2024, 3, 1), new DateTime(2024, 3, 3));
            item.Properties.Add(new EventSubItem("SUL", 10));

            item.NormalizePropertiesToPercent("R", "bbl/wk");

            Assert.Equal(10, item.Properties.Single().Val);
        }

        [Fact]
        public void RibbonIsMadeWithItsLabelsAndIcons()
        {
            // The runtime makes the add-in's ribbon with its factory; each button shows its icon.
            var ribbon = new Ribbon(new RibbonFactory());

            var tab = ribbon.Tabs.Single();
            Assert.Equal("tab_ExcelIntegrationUtilitiesText", tab.Label);
            Assert.All(tab.Groups.SelectMany(g => g.Items).Where(c => c.ShowImage), c => Assert.NotNull(c.Image));
        }

        [Fact]
        public void LoginFormShowsTheDataSourceAndUserItIsGiven()
        {
            // As the ribbon's connection test opens it.
            using (var login = new LoginFrm("PIMSSQL01", "PIMS", "SQL_SERVER", "pimsuser"))
            {
                login.Show();

                Assert.Equal("testLoginTitle_SQL_Server", login.Text);
                Control dataSource = login.Controls["lbDatasource"], user = login.Controls["txtUserID"];
                Assert.Equal("PIMSSQL01", dataSource.Text);
                Assert.Equal("pimsuser", user.Text);
                Assert.All(login.Controls.Cast<Control>(), c => Assert.True(c.Visible && login.ClientRectangle.Contains(c.Bounds), c.Name));
            }
        }
    }
}

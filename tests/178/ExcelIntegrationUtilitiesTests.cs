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

using System;
using System.Data;
using System.Linq;
using BelneLia.ADSA.Locator;
using BelneLia.PME.ExcelAddin;
using BelneLia.PME.ExcelAddin.AspenProfit.View;
using BelneLia.PME.ExcelAddin.DataAccess;
using BelneLia.PME.ExcelAddin.IP21Config.Model;
using BelneLia.PME.ExcelAddin.IP21Config.View;
using BelneLia.PME.ExcelAddin.Model;
using BelneLia.SQLplus;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.Suite.Tests
{
    public class PmeExcelAddinTests
    {
        [Fact]
        public void PmeAddin_ConfiguresIP21Tags_AndLoadsThemIntoTheSheet()
        {
            // The IP.21 server: two analog tag records and the definition record that lists them.
            SQLplusServer server = SQLplusServer.Start("ip21-pme-test");
            DataTable definitions = server.Table("DEFINITIONDEF");
            definitions.Columns.Add("MAP_RECORD");
            definitions.Rows.Add("IP_AnalogDef", "IP_AnalogMap");
            DataTable analog = server.Table("IP_AnalogDef");
            analog.Columns.Add("IP_DESCRIPTION");
            analog.Rows.Add("TI102", "Outlet temperature");
            analog.Rows.Add("TI101", "Inlet temperature");
            analog.Rows.Add("FI201", "Feed flow");
            DsaLocatorClass.AddDataSource("PmeTestIP21", "ip21-pme-test", ADSA_Functions.CAT_ID_SQLP);

            // Excel's part: load the add-in, start it and open a workbook.
            var excel = new Excel.Application();
            var addIn = new ThisAddIn(excel);
            addIn.CreateRibbonExtensibilityObject();
            addIn.ThisAddIn_Startup(excel, EventArgs.Empty);
            excel.Workbooks.Open("Tags.xlsx");

            // Configure: the target IP.21 and its schema (tag type IP_AnalogDef with NAME and IP_DESCRIPTION).
            addIn.IP21Config.CurrentSession.TargetIP21 = "PmeTestIP21";
            var schema = new IP21ConfigDatabaseSchema { SchemaName = "PmeTestIP21" };
            var analogDef = new IP21DefinitionRecord { DefinitionRecordName = "IP_AnalogDef" };
            analogDef.DefinitionRecordFields.Add(new IP21RecordField { FieldName = "NAME" });
            analogDef.DefinitionRecordFields.Add(new IP21RecordField { FieldName = "IP_DESCRIPTION" });
            schema.DefinitionRecords.Add(analogDef);
            addIn.IP21Config.DatabaseSchemas.Add(schema);

            // Manage Records: tags of type Real (IP_AnalogDef) named like "TI", loaded into the sheet.
            using (var getTags = new frmIP21ConfigGetTags())
            {
                getTags.Reset();
                getTags.cboType.SelectedIndex = 0;
                Assert.Contains("Real (IP_AnalogDef)", getTags.cboDefinitionRecords.Items.Cast<object>());
                getTags.cboDefinitionRecords.SelectedItem = "Real (IP_AnalogDef)";
                getTags.txtRecordMask.Text = "TI";
                getTags.btnOK_Click(null, EventArgs.Empty);
            }

            var sheet = (Excel.Worksheet)excel.ActiveSheet;
            Func<int, int, object> cell = (r, c) => ((Excel.Range)sheet.Cells[r, c]).Value2;
            Assert.Equal("NAME", cell(1, 1));
            Assert.Equal("IP_DESCRIPTION", cell(1, 2));
            Assert.Equal("TI101", cell(2, 1));
            Assert.Equal("Inlet temperature", cell(2, 2));
            Assert.Equal("TI102", cell(3, 1));
            Assert.Null(cell(4, 1));
            Assert.True(addIn.IP21Config.CurrentSession.WorkBook.IsActiveSheetMaintenanceTable);
            SQLplusServer.Stop("ip21-pme-test");
        }

        [Fact]
        public void TemplatesSave_KeepsTheSourcesTemplates_WhenAFormulaCannotBeWritten()
        {
            // The templates file lives under %AppData%, here a fresh folder.
            string appData = Environment.GetEnvironmentVariable("AppData");
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pme-templates-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("AppData", folder);
            try
            {
                Templates.Save("PmeTestIP21", new TemplateModel { TemplateName = "Average", Formula = "=ATAVG(\"TI101\")" });
                // A control character has no place in the XML file: the save fails and the file stays as it was.
                Assert.ThrowsAny<Exception>(() => Templates.Save("PmeTestIP21", new TemplateModel { TemplateName = "Bad", Formula = "=ATAVG(\"TI\u0001\")" }));
                Assert.Equal(new[] { "Average" }, Templates.ReadTemplates("PmeTestIP21").Select(t => t.TemplateName));
            }
            finally
            {
                Environment.SetEnvironmentVariable("AppData", appData);
                if (System.IO.Directory.Exists(folder))
                    System.IO.Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ApplyMappingTemplate_LoadsAMappingTemplateAsTheAddinSavesIt()
        {
            var excel = new Excel.Application();
            var addIn = new ThisAddIn(excel);
            addIn.ThisAddIn_Startup(excel, EventArgs.Empty);
            excel.Workbooks.Open("Mapping.xlsx");
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pme-mpt-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            addIn.IP21Config.BulkLoadingTemplatesPath = folder;
            try
            {
                // Written as SaveMappingTemplate writes it: a column map and a constant map.
                var maps = new IP21ConfigColumnMaps
                {
                    new IP21ConfigColumnMap { IP21FieldName = "NAME", ColumnIndex = 1, ConstantValue = "" },
                    new IP21ConfigColumnMap { IP21FieldName = "IO_FREQUENCY", ColumnIndex = -1, ConstantValue = "60", IsCustomColumn = true },
                };
                using (var stream = System.IO.File.Create(System.IO.Path.Combine(folder, "Plant.mpt")))
                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, new IP21ConfigMappingTemplate { IP21ConfigColumnMaps = maps });

                IP21ConfigWorkBook workBook = addIn.IP21Config.CurrentSession.WorkBook;
                Assert.True(workBook.ApplyMappingTemplate("Plant"));
                Assert.Equal(new[] { "NAME", "IO_FREQUENCY" }, workBook.ColumnMaps.Select(m => m.IP21FieldName));
                Assert.Equal(new[] { 1, -1 }, workBook.ColumnMaps.Select(m => m.ColumnIndex));
                Assert.Equal("60", workBook.ColumnMaps[1].ConstantValue);
                Assert.True(workBook.ColumnMaps[1].IsCustomColumn);
            }
            finally
            {
                System.IO.Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ReplaceParameter_FirstParameter_KeepsTheFunctionName()
        {
            Assert.Equal("=ATAVG(\"TI102\",\"1-Jan-24\")", Utils.ReplaceParameter("=ATAVG(\"TI101\",\"1-Jan-24\")", 0, "\"TI102\""));
        }

        [Fact]
        public void ProfitConfigureModel_OfASheetWithOneMaterial_HoldsThatMaterialOnly()
        {
            var excel = new Excel.Application();
            excel.Workbooks.Open("ProfitConfigure.xlsx");
            var sheet = (Excel.Worksheet)excel.ActiveSheet;
            string[] settings = { "PlantName", "AccountantEmail", "ValidatorEmail", "ExecutiveEmail", "EnableCalculations" };
            for (int i = 0; i < settings.Length; i++)
                sheet.Names.Add(settings[i], (Excel.Range)sheet.Cells[i + 1, 2]);
            ((Excel.Range)sheet.Cells[1, 2]).Value2 = "Plant1";
            // The flow data table: one material row, the row below it blank.
            sheet.Names.Add("FlowData", sheet.Range["A10:H10"]);
            object[] row = { "Steam", "Feed", "FI101", "PmeTestIP21", "t/h", "Hour", "Yes", "Boiler steam" };
            for (int c = 0; c < row.Length; c++)
                ((Excel.Range)sheet.Cells[10, c + 1]).Value2 = row[c];

            var model = new ProfitConfigureView().GetProfitConfigureModel(sheet);

            Assert.Equal(new[] { "Steam" }, model.m_listMaterials.Keys);
            Assert.Equal("FI101", model.m_listMaterials["Steam"].Tag);
        }
    }
}

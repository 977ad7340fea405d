using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using BelneLia.ASWXL;
using BelneLia.ASWXL.Data;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.Suite.Tests
{
    // The host's part for the ASWXL add-in: Excel (the interop stand-in) loads Connect, hands it the ASW
    // platform's COM add-in, and asks for the ribbon. The ribbon's Enable and unloading report their status
    // through Win32 (user32 IsWindowEnabled), which does not run here, so the add-in stays loaded for the
    // process; the platform enables a workbook through the add-in's CreateWorkbookData. No task pane factory
    // is handed over: with one the add-in builds its WPF action pane on each workbook activation.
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

        [Fact]
        public void ExcelHost_LoadsTheAddin_AndItsRibbonCommands()
        {
            var excel = new Excel.Application();
            excel.Workbooks.Open("Study.xlsx");
            var addIn = AswxlSimulationTests.ConnectAddin(excel);
            Array custom = new object[0];
            addIn.OnStartupComplete(ref custom);
            string ribbon = addIn.GetCustomUI("Microsoft.Excel.Workbook");
            Assert.Contains("id=\"CreateScenarioTableCommand\"", ribbon);
            addIn.OnLoad(new AswPlatform());

            // An open Excel workbook that is no ASW workbook yet: it can be enabled, not run.
            Assert.True(addIn.GetEnabled("EnableCommand"));
            Assert.Equal("Enable Simulation", addIn.GetLabel("EnableCommand"));
            Assert.False(addIn.GetEnabled("CreateScenarioTableCommand"));
            Assert.Null(Global.Application.ActiveWorkbook);
        }

        [Fact]
        public void SheetDeleted_ItsTablesAreRemoved()
        {
            var excel = new Excel.Application();
            excel.Workbooks.Open("Study.xlsx");
            var addIn = AswxlSimulationTests.ConnectAddin(excel);
            Assert.True(((IASWManagedAddin)addIn).CreateWorkbookData(excel.ActiveWorkbook));
            Workbook wb = Global.Application.ActiveWorkbook;

            // A variable table at B2 of a second sheet, which the user then deletes.
            Excel.Worksheet sheet = excel.ActiveWorkbook.Worksheets.Add();
            var tables = wb.DataSetController.ModelVarTableController;
            var builder = new BelneLia.ASWXL.Data.ModifyTableBuilder(false) { Owner = wb, ParentTable = tables.ParentTable, ChildTable = tables.ChildTable };
            builder.TableRange = sheet.Range["B2"];
            int id = tables.AddTable(builder);
            sheet.Delete();
            try
            {
                wb.RangeManager.RemoveTablesAndRangesFromMissingSheets();
            }
            finally
            {
                Global.Application.OnExcelWorkbookDeactivate(excel.ActiveWorkbook);
            }
            Assert.Null(tables.GetTable(id));
        }

        [Fact]
        public void ImportWizard_OpenedWithoutARange_RefusesOk()
        {
            var excel = new Excel.Application();
            excel.Workbooks.Open("Study.xlsx");
            var addIn = AswxlSimulationTests.ConnectAddin(excel);
            Assert.True(((IASWManagedAddin)addIn).CreateWorkbookData(excel.ActiveWorkbook));

            // As the import command sets up its builder, before any table range is chosen.
            var wizard = new BelneLia.ASWXL.Forms.TableImportWizard();
            wizard.Builder.ParentTable = "TagVarTable";
            wizard.Builder.ChildTable = "TagVariable";
            wizard.Builder.Owner = Global.Application.ActiveWorkbook;
            try
            {
                wizard.Show();
                Assert.True(wizard.Visible);
                Assert.False(((Button)wizard.Controls.Find("btnOK", true)[0]).Enabled);
            }
            finally
            {
                wizard.Dispose();
                Global.Application.OnExcelWorkbookDeactivate(excel.ActiveWorkbook);
            }
        }

        [Fact]
        public void TemplateWizard_OpenedOverAnEnabledWorkbook_StepsToItsNextPage()
        {
            var excel = new Excel.Application();
            excel.Workbooks.Open("Study.xlsx");
            var addIn = AswxlSimulationTests.ConnectAddin(excel);
            Assert.True(((IASWManagedAddin)addIn).CreateWorkbookData(excel.ActiveWorkbook));
            Workbook wb = Global.Application.ActiveWorkbook;

            // A variable table at B2, as the table wizard's Finish adds it.
            var tables = wb.DataSetController.ModelVarTableController;
            var builder = new BelneLia.ASWXL.Data.ModifyTableBuilder(false) { Owner = wb, ParentTable = tables.ParentTable, ChildTable = tables.ChildTable };
            builder.TableRange = ((Excel.Worksheet)excel.ActiveSheet).Range["B2"];
            int id = tables.AddTable(builder);

            // The wizard is modal: once it shows, the user steps to the next page and cancels.
            int before = -1, after = -1;
            EventHandler step = null;
            step = delegate
            {
                Form wizard = Application.OpenForms.OfType<BelneLia.ASWXL.Forms.TableTemplateWizard>().FirstOrDefault();
                if (wizard == null) return;
                Application.Idle -= step;
                var pages = (TabControl)wizard.Controls.Find("tabControl", true)[0];
                before = pages.SelectedIndex;
                pages.SelectedIndex++;
                after = pages.SelectedIndex;
                ((Button)wizard.Controls.Find("btnCancel", true)[0]).PerformClick();
            };
            Application.Idle += step;
            tables.CreateTableTemplate(id);
            Global.Application.OnExcelWorkbookDeactivate(excel.ActiveWorkbook);
            Assert.Equal(0, before);
            Assert.Equal(1, after);
        }

        [Fact]
        public void TableBuilder_KeepsARangeAssignedWhileNotificationsAreSuspended()
        {
            var excel = new Excel.Application();
            excel.Workbooks.Open("Study.xlsx");
            Excel.Range range = ((Excel.Worksheet)excel.ActiveSheet).Range["B2"];
            var builder = new BelneLia.ASWXL.Data.ModifyTableBuilder(false);
            builder.SuspendNotifications++;
            builder.TableRange = range;
            Assert.Same(range, builder.TableRange);
            builder.SuspendNotifications--;
            Assert.Same(range, builder.TableRange);
        }

        // Answers each message box the add-in shows (a modal Mono MessageBoxForm) with the given button. The boxes
        // are owned by Excel's window, which the interop stand-in gives as handle 0: a form takes its place.
        private static Timer AnswerMessageBoxes(DialogResult answer)
        {
            var excelWindow = new Form();
            excelWindow.CreateControl();
            FieldInfo window = typeof(ASWXLApp).GetField("_XLWin", BindingFlags.NonPublic | BindingFlags.Static);
            object hostWindow = window.GetValue(null);
            window.SetValue(null, excelWindow);
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null) box.DialogResult = answer;
            };
            timer.Disposed += delegate { window.SetValue(null, hostWindow); excelWindow.Dispose(); };
            timer.Start();
            return timer;
        }

        [Fact]
        public void DeleteTable_OverTwoKindsOfTable_RemovesOnlyTheSelectedTableOfTheKindItChecks()
        {
            var excel = new Excel.Application();
            excel.Workbooks.Open("Study.xlsx");
            var addIn = AswxlSimulationTests.ConnectAddin(excel);
            Assert.True(((IASWManagedAddin)addIn).CreateWorkbookData(excel.ActiveWorkbook));
            Workbook wb = Global.Application.ActiveWorkbook;
            Excel.Worksheet sheet = (Excel.Worksheet)excel.ActiveSheet;
            Func<ParentTableController, string, int> add = (tables, cell) => tables.AddTable(new ModifyTableBuilder(false)
                { Owner = wb, ParentTable = tables.ParentTable, ChildTable = tables.ChildTable, TableRange = sheet.Range[cell] });
            var variables = wb.DataSetController.ModelVarTableController;
            var profiles = wb.DataSetController.ProfileModelVarTableController;
            int variable = add(variables, "B2"), otherProfile = add(profiles, "D40"), selectedProfile = add(profiles, "B22");
            Assert.Equal(variable, otherProfile);

            // The user selects the variable table and the second profile table and deletes them, keeping the cells.
            excel.Union(sheet.Range["B2"], sheet.Range["B22"]).Select();
            using (Timer answer = AnswerMessageBoxes(DialogResult.No))
            using (var command = new BelneLia.ASWXL.Commands.DeleteTableCommand())
            {
                Assert.Equal(variables.RemoveTableFeature, command.Feature);
                command.Execute();
            }
            Global.Application.OnExcelWorkbookDeactivate(excel.ActiveWorkbook);
            Assert.Null(variables.GetTable(variable));
            Assert.NotNull(profiles.GetTable(otherProfile));
            Assert.NotNull(profiles.GetTable(selectedProfile));
        }

        [Fact]
        public void SavedWorkbook_LoadsBack_AndATypeItIsNotSavedWithIsRefused()
        {
            var excel = new Excel.Application();
            excel.Workbooks.Open("Study.xlsx");
            var addIn = AswxlSimulationTests.ConnectAddin(excel);
            Assert.True(((IASWManagedAddin)addIn).CreateWorkbookData(excel.ActiveWorkbook));
            Workbook wb = Global.Application.ActiveWorkbook;
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(path, CydaRaCaseTests.CaseText);
            wb.Simulations.Add(new BelneLia.ASWXL.ZALDETIA.ZALDETIASimulation(path));

            // Saved and read back as the storage sheet's data is, by the workbook's own selector and binder.
            var saved = new MemoryStream();
            new BinaryFormatter { Context = new StreamingContext(StreamingContextStates.File | StreamingContextStates.Persistence, new PersistContext(wb, PersistContextStates.ExcludeNormal, 1)) }.Serialize(saved, wb);
            Func<Stream, object> open = stream =>
            {
                stream.Position = 0;
                using (var context = new PersistContext(excel.ActiveWorkbook, PersistContextStates.ExcludeNormal))
                {
                    var selector = (ISurrogateSelector)Activator.CreateInstance(typeof(Workbook).Assembly.GetType("BelneLia.ASWXL.WorkbookSurrogateSelector"), true);
                    var formatter = new BinaryFormatter(selector, new StreamingContext(StreamingContextStates.File | StreamingContextStates.Persistence, context));
                    formatter.Binder = (SerializationBinder)Activator.CreateInstance(typeof(Workbook).Assembly.GetType("BelneLia.ASWXL.WorkbookSerializationBinder"), new object[] { null });
                    return formatter.Deserialize(stream);
                }
            };
            try
            {
                var loaded = (Workbook)open(saved);
                Assert.Equal(path, ((BelneLia.ASWXL.ZALDETIA.ZALDETIASimulation)loaded.Simulations[0]).Filename);

                var other = new MemoryStream();
                new BinaryFormatter().Serialize(other, new StringBuilder("Study"));
                Assert.Throws<SerializationException>(() => open(other));
            }
            finally
            {
                Global.Application.OnExcelWorkbookDeactivate(excel.ActiveWorkbook);
                File.Delete(path);
            }
        }

        [Fact]
        public void TemplateDatFile_LoadsBack_AndOneWithATypeNoTemplateHoldsIsRefused()
        {
            var template = new TableTemplate { Name = "Results", Type = TemplateType.Profile };
            template.Memento.Title = "Feed";
            template.Memento.Attributes.Add(new BaseAttributeItem { Attribute = "Value", Caption = "Value" });
            template.Memento.SubstitutionVars.Add(new SubstitutionVariable("Unit", "Top", "U") { Prompt = "Unit" });
            template.Memento.Patterns.Add("Top.*");
            string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dat");
            string other = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dat");
            AswxlSimulationTests.ConnectAddin();
            try
            {
                // A template file holds the template's persisted members.
                using (Stream stream = File.Create(saved))
                    new BinaryFormatter().Serialize(stream, PersistAssist.GetSerializationSurrogate(template));
                using (Stream stream = File.Create(other))
                    new BinaryFormatter().Serialize(stream, new Hashtable { { "_name", "Results" }, { "Notes", new StringBuilder("Feed") } });

                TableTemplate loaded, refused;
                using (AnswerMessageBoxes(DialogResult.OK))
                {
                    loaded = new TableTemplateBuilder().ReadTemplateFromFile(saved);
                    refused = new TableTemplateBuilder().ReadTemplateFromFile(other);
                }
                Assert.Equal(TemplateType.Profile, loaded.Type);
                Assert.Equal("Feed", loaded.Memento.Title);
                Assert.Equal("Value", ((BaseAttributeItem)loaded.Memento.Attributes[0]).Attribute);
                Assert.Equal("Unit", loaded.Memento.SubstitutionVars[0].Prompt);
                Assert.Equal(new[] { "Top.*" }, loaded.Memento.Patterns);
                Assert.Null(refused);
            }
            finally
            {
                File.Delete(saved);
                File.Delete(other);
            }
        }
    }
}

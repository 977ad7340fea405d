using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using BelneLia.ASWXL;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.Suite.Tests
{
    public class FormResourcesTests
    {
        // The forms and controls whose InitializeComponent reads a ComponentResourceManager over their own type (issue 76).
        [Theory]
        [InlineData("BelneLia.ASWXL.ModelVariableOrganizer, BelneLia.ASWXL.Addin",
            Skip = "Its constructor registers a Win32 clipboard viewer (User32.SetClipboardViewer, user32.dll), which Mono does not have")]
        [InlineData("BelneLia.ASWXL.VariableOrganizer.FormFilterPathNames, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.VariableOrganizer.FormVariableBrowser, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.VariableOrganizer.SimVariableImportSelector, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.VariableOrganizer.VOModelVariableControl, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.VariableBrowser.VariableBrowser, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.BaseChildControl, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.BaseGridControl, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.ErrorReport, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.ExternalQualityControl, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.GlobalAppProperties, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.GlobalProperties, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.LoadSnapshotDialog, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.ModelVariableTableControl, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.ProfileModelVarTableControl, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.ProfileTableWizard, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.ScenarioStudyTableControl, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.ScenarioStudyWizard, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.SimulationPageControl, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.TableModifyWizard, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.TableTemplateWizard, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.Tag2ModelControl, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.Tag2ModelTableControl, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.TagTableControl, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.TraceLogProperties, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.TableImportWizard, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.TableRestoreWizard, BelneLia.ASWXL.Addin")]
        [InlineData("BelneLia.ASWXL.Forms.TableWizardBase, BelneLia.ASWXL.Addin")]
        [InlineData("Belnelia.BELRELIO.WorkspaceForms.PriceEquationQueryFrm, Belnelia.BELRELIO.WorkspaceForms",
            Skip = "Its constructor reads the workspace's price repository controller, which no part holds")]
        [InlineData("BelneLia.CompositeDoc.ManifestForm, BelneLia.CompositeDoc")]
        [InlineData("Belnelia.Enterprise.CommonDialogs.DatabaseWizard, Belnelia.Enterprise.CommonDialogs")]
        [InlineData("BelneLia.PME.ExcelAddin.IP21Config.View.IP21ConfigBulkLoadWorkFlow, BelneLia.PME.ExcelAddin",
            Skip = "Its size handler works the mapping's WPF hosts (ElementHost): Mono has no WindowsFormsIntegration")]
        [InlineData("BelneLia.Utilities.ObjectCopy.frmSecIDs, BelneLia.Utilities.ObjectCopy")]
        [InlineData("ExcelIntegrationUtilities.LoginFrm, ExcelIntegrationUtilities")]
        [InlineData("BelneLia.LanroVex.ExcelVarDefWizard.ContainerForm, BelneLia.LanroVex.ExcelVarDefWizard",
            Skip = "It hosts WPF (ElementHost): Mono has no WindowsFormsIntegration")]
        [InlineData("Belnelia.Enterprise.BELRELIO_BulkLoader.Delme_ViewXmlFiles, Belnelia.Enterprise.BELRELIO_BulkLoader")]
        [InlineData("BelneLia.InfoPlus21.CustomControls.ShowReferences, BelneLia.InfoPlus21.CustomControls")]
        public void FormIsConstructedFromItsResources(string typeName)
        {
            // The constructor with the fewest parameters, given empty values (empty strings and arrays, new objects, else null).
            ConstructorInfo ctor = Type.GetType(typeName, true).GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .OrderBy(c => c.GetParameters().Length).First();
            object[] args = ctor.GetParameters().Select(p => Empty(p.ParameterType)).ToArray();

            // The add-in's forms are opened once Excel has loaded the add-in (its start sets up the add-in's globals),
            // over a workbook the platform has enabled.
            if (ctor.DeclaringType.Assembly == typeof(Connect).Assembly)
            {
                var excel = new Excel.Application();
                excel.Workbooks.Open("Study.xlsx");
                var addIn = AswxlSimulationTests.ConnectAddin(excel);
                Assert.True(((IASWManagedAddin)addIn).CreateWorkbookData(excel.ActiveWorkbook));
            }

            object form;
            try { form = ctor.Invoke(args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
            finally
            {
                // Excel leaves the workbook: the add-in has no active workbook again.
                if (ctor.DeclaringType.Assembly == typeof(Connect).Assembly)
                    Global.Application.OnExcelWorkbookDeactivate(null);
            }
            // The base control is disposed by the control that initialises it (its grid helper is that control's).
            if (form.GetType() != typeof(BelneLia.ASWXL.Forms.BaseChildControl))
                ((IDisposable)form).Dispose();
        }

        [Fact]
        public void BaseChildControl_OpenedOnItsOwn_IsDisposed()
        {
            // Opened as the theory opens it, over an enabled workbook; with no grid of its own it wires no drag handlers.
            var excel = new Excel.Application();
            excel.Workbooks.Open("Study.xlsx");
            var addIn = AswxlSimulationTests.ConnectAddin(excel);
            Assert.True(((IASWManagedAddin)addIn).CreateWorkbookData(excel.ActiveWorkbook));
            var control = new BelneLia.ASWXL.Forms.BaseChildControl();
            Global.Application.OnExcelWorkbookDeactivate(null);
            control.Dispose();
            Assert.True(control.IsDisposed);
        }

        [Fact]
        public void AdvComboBox_ShowsItemsByTheirDisplayMember()
        {
            var templates = new BindingList<NamedItem> { new NamedItem { Name = "Case 1" } };
            using (var combo = new BelneLia.ASWXL.Controls.AdvComboBox())
            {
                combo.DisplayMember = "Name";
                combo.DataSource = templates;
                Assert.Equal("Case 1", combo.GetItemText(templates[0]));
            }
        }

        public class NamedItem
        {
            public string Name { get; set; }
        }

        private static object Empty(Type type)
        {
            if (type == typeof(string)) return "";
            if (type.IsArray) return Array.CreateInstance(type.GetElementType(), new int[type.GetArrayRank()]);
            if (type.IsValueType) return Activator.CreateInstance(type);
            return type.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(type) : null;
        }
    }
}

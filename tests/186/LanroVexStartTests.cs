using System;
using System.Collections.ObjectModel;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMForms.Blocks.Pump_Compr;
using BelneLia.LanroVex.MMForms.GridForms;
using BelneLia.LanroVex.MMForms.GridForms.StreamReport;
using BelneLia.LanroVex.Start;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    // The start's host part (the WPF shell around it does not run here) with the MM controls module's form opener;
    // ShowFormEvent stands for the display-form event, whose arguments Mono cannot load (see tests/023).
    public class LanroVexStartTests : IDisposable
    {
        private const string B1 = "Top.appModelV8.Data.Blocks.B1";
        private readonly string _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
        private readonly UnityContainer _container = new UnityContainer();
        private readonly Shell _shell = new Shell();
        private int _documentChanges;

        // LanroVexApplication's shell part (CommonShellApplication) needs WPF; its document part is TormedorApplication.
        // Registered as LanroVexBootstrapper registers the application: one instance as both.
        private class Shell : TormedorApplication, IShellApplication
        {
            public IShellMainWindow ShowNewMainWindow() { throw new NotSupportedException(); }
            public IShellMainWindow ActiveWindow { get { return null; } }
            public ReadOnlyCollection<IShellMainWindow> MainWindows { get { return null; } }
            public ShellWorkspaceFolder RootWorkspaceFolder { get { return null; } }
            public string SaveShellSettings() { return null; }
            public void RestoreShellSettings(string settings) { }
        }

        public LanroVexStartTests()
        {
            _container.RegisterInstance<IEventAggregator>(new EventAggregator());
            _container.RegisterInstance<IShellApplication>(_shell);
            _container.RegisterInstance<ITormedorApplication>(_shell);
            _shell.ActiveDocumentChanged += (sender, e) => _documentChanges++;
            new MMControlsModule(_container).Initialize();
        }

        private CxsCase OpenCase()
        {
            File.WriteAllText(_path, B1 + ".Input.SSXML|value=<tffString><TemplateName>MyTemplate</TemplateName></tffString>\n");
            return Program.OpenCase(_container, _path);
        }

        private object TemplateName(string block)
        {
            object settings = typeof(EngineCalculator).Assembly.GetType("BelneLia.LanroVex.MMForms.GridForms.StreamReport.StreamReportReferencedTemplatesManager")
                .GetMethod("GetSSXMLSettings").Invoke(null, new object[] { _container, block });
            return settings == null ? null : settings.GetType().GetProperty("TemplateName").GetValue(settings);
        }

        private GetDocumentActiveModeEventArgs AskMode()
        {
            var args = new GetDocumentActiveModeEventArgs();
            _container.Resolve<IEventAggregator>().GetEvent<GetDocumentActiveModeEvent>().Publish(args);
            return args;
        }

        public void Dispose()
        {
            File.Delete(_path);
        }

        [Fact]
        public void PumpFormOpensOverTheStartsCase_AndWritesAChangeToIt()
        {
            File.WriteAllText(_path, "Top.appModelV8.Data.Blocks.P1.Input.PRES|value=5\nTop.appModelV8.Data.Blocks.P2.Input.PRES|value=9\n");
            CxsCase cxsCase = Program.OpenCase(_container, _path);
            string form = "BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump.MMPump_Setup_Specif";
            // Mono fails the first lookup of a type whose WPF base it cannot load, and answers the next.
            try { typeof(PumpComprModule).Assembly.GetType(form); } catch (TypeLoadException) { } catch (FileNotFoundException) { }
            _container.Resolve<MMFormsCatalog>().RegisterForm(typeof(PumpComprModule).Assembly.GetType(form));
            ShowScreenEventArgs shown = null;
            _container.Resolve<IEventAggregator>().GetEvent<ShowScreenEvent>().Subscribe(args => shown = args);

            _container.Resolve<IEventAggregator>().GetEvent<ShowFormEvent>().Publish(new ShowFormEventArgs { FormProgId = "MMPump.MMPump_Setup_Specif", PathKey = "Top.appModelV8.Data.Blocks.P2" });

            var viewModel = ((MMFormScreenSubject)shown.ScreenSubject).ViewModel;
            var pres = (CxvVariableData)viewModel.GetType().GetProperty("MMLBUText1_var1").GetValue(viewModel);
            Assert.Equal(9, CxsConverter.ValueToDouble(pres.Value));
            pres.Value = 7.5;
            Assert.Equal(7.5, cxsCase.ResolveNode("Top.appModelV8.Data.Blocks.P2.Input.PRES").RealValue);
            Assert.Equal(5, cxsCase.ResolveNode("Top.appModelV8.Data.Blocks.P1.Input.PRES").RealValue);
        }

        [Fact]
        public void StreamReport_ReadsTheOpenedCaseAndTheBlocksTemplate()
        {
            CxsCase cxsCase = OpenCase();

            Assert.Same(cxsCase, _container.GetActiveCxsCase());
            Assert.Equal("MyTemplate", TemplateName(B1));
        }

        // ColumnAnalysisPresenter (IsScreenForRadfrac) does not load under Mono: its interface names WPF screens.
        [Fact]
        public void ColumnAnalysis_FindsTheCasesPathAndDocument()
        {
            CxsCase cxsCase = OpenCase();

            Assert.Equal(Path.GetFullPath(_path), new HostApplicationInfo(_container).CurrentDocumentPath);
            Assert.Same(cxsCase, _container.Resolve<ITormedorDocument>().Case);
        }

        [Fact]
        public void DocumentMode_IsAnsweredFromTheActiveDocument_WhichChangesOnceAsTheCaseOpens()
        {
            OpenCase();

            Assert.Equal(1, _documentChanges);
            Assert.Equal(ProblemModes.Simulation, _container.GetDocumentActiveMode());
            Assert.Equal(ProblemModes.Simulation, Enum.Parse(typeof(ProblemModes), (string)AskMode().ActiveMode));
            Assert.Equal("Simulation", AskMode().NavigationGroupToSelect);
            _shell.ActiveDocument.ActiveMode = ProblemModes.PSVPlus;
            Assert.Equal(ProblemModes.PSVPlus, _container.GetDocumentActiveMode());
            Assert.Equal("PSVPlus", AskMode().ActiveMode);
            Assert.Equal("PSVPlus", AskMode().NavigationGroupToSelect);
        }

        [Fact]
        public void NoCaseOpened_EachGivesItsNoDocumentAnswer()
        {
            Assert.Null(_container.GetActiveCxsCase());
            Assert.Null(TemplateName(B1));
            Assert.Null(new HostApplicationInfo(_container).CurrentDocumentPath);
            Assert.Equal(ProblemModes.Flowsheet, _container.GetDocumentActiveMode());
            Assert.Null(AskMode().ActiveMode);
            Assert.Equal(0, _documentChanges);
        }
    }
}

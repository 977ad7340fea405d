using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.Pump_Compr;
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
        private readonly string _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");

        public void Dispose()
        {
            File.Delete(_path);
        }

        [Fact]
        public void PumpFormOpensOverTheStartsCase_AndWritesAChangeToIt()
        {
            File.WriteAllText(_path, "Top.appModelV8.Data.Blocks.P1.Input.PRES|value=5\nTop.appModelV8.Data.Blocks.P2.Input.PRES|value=9\n");
            var container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            CxsCase cxsCase = Program.OpenCase(container, _path);
            new MMControlsModule(container).Initialize();
            string form = "BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump.MMPump_Setup_Specif";
            // Mono fails the first lookup of a type whose WPF base it cannot load, and answers the next.
            try { typeof(PumpComprModule).Assembly.GetType(form); } catch (TypeLoadException) { } catch (FileNotFoundException) { }
            container.Resolve<MMFormsCatalog>().RegisterForm(typeof(PumpComprModule).Assembly.GetType(form));
            ShowScreenEventArgs shown = null;
            container.Resolve<IEventAggregator>().GetEvent<ShowScreenEvent>().Subscribe(args => shown = args);

            container.Resolve<IEventAggregator>().GetEvent<ShowFormEvent>().Publish(new ShowFormEventArgs { FormProgId = "MMPump.MMPump_Setup_Specif", PathKey = "Top.appModelV8.Data.Blocks.P2" });

            var viewModel = ((MMFormScreenSubject)shown.ScreenSubject).ViewModel;
            var pres = (CxvVariableData)viewModel.GetType().GetProperty("MMLBUText1_var1").GetValue(viewModel);
            Assert.Equal(9, CxsConverter.ValueToDouble(pres.Value));
            pres.Value = 7.5;
            Assert.Equal(7.5, cxsCase.ResolveNode("Top.appModelV8.Data.Blocks.P2.Input.PRES").RealValue);
            Assert.Equal(5, cxsCase.ResolveNode("Top.appModelV8.Data.Blocks.P1.Input.PRES").RealValue);
        }
    }
}

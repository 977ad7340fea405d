using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.Pump_Compr;
using BelneLia.Visualisation.CommonShell;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    // The display-form events open a form over the case the application has open. DisplayFormEventArgs holds a WPF
    // ResizeMode, which Mono cannot load, so these publish the infrastructure's ShowFormEvent, which the same opener
    // handles; the shell's MMFormScreen (WPF) is where the published subject ends up.
    public class MMFormOpenerTests : IDisposable
    {
        private readonly string _path;
        private readonly CxsCase _case;
        private readonly IUnityContainer _container = new UnityContainer();
        private ShowScreenEventArgs _shown;

        public MMFormOpenerTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path,
                "Top.Data.Blocks.P1.Input.PRES|value=5\n" +
                "Top.Data.Blocks.P1.Input.OPT_SPEC|value=PRES\n" +
                "Top.Data.Blocks.P2.Input.PRES|value=9\n" +
                "Top.Data.Blocks.P2.Input.OPT_SPEC|value=PRES\n");
            _case = new CxsCase { CaseFilePath = _path };
            _case.OpenCase();
            _container.RegisterInstance<IEventAggregator>(new EventAggregator());
            _container.RegisterInstance(_case);
            new MMControlsModule(_container).Initialize();
            // The pump module registers its forms by scanning its WPF types, which Mono cannot load; the pump spec
            // form is registered here as that scan registers it.
            _container.Resolve<MMFormsCatalog>().RegisterForm(PumpForm("MMPump_Setup_Specif"));
            _container.Resolve<IEventAggregator>().GetEvent<ShowScreenEvent>().Subscribe(args => _shown = args);
        }

        private static Type PumpForm(string name)
        {
            name = "BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump." + name;
            try
            {
                return typeof(PumpComprModule).Assembly.GetType(name);
            }
            catch (Exception e) when (e is FileNotFoundException || e is TypeLoadException)
            {
                // Mono fails the first lookup of a type whose WPF base it cannot load, and answers the next.
                return typeof(PumpComprModule).Assembly.GetType(name);
            }
        }

        public void Dispose()
        {
            _case.Dispose();
            File.Delete(_path);
        }

        private void ShowForm(string progId, string block)
        {
            _container.Resolve<IEventAggregator>().GetEvent<ShowFormEvent>().Publish(new ShowFormEventArgs { FormProgId = progId, PathKey = block });
        }

        [Fact]
        public void PumpForm_OpensOverTheOpenCaseAtItsBlock_AndWritesAChange()
        {
            ShowForm("MMPump.MMPump_Setup_Specif", "Top.Data.Blocks.P2");

            var subject = (MMFormScreenSubject)_shown.ScreenSubject;
            Assert.Equal(MMFormOpener.ScreenFactoryKey, _shown.ScreenFactoryKey);
            Assert.Equal("MMPump_Setup_Specif", subject.FormType.Name);
            var pres = (CxvVariableData)subject.ViewModel.GetType().GetProperty("MMLBUText1_var1").GetValue(subject.ViewModel);
            Assert.Equal(9, CxsConverter.ValueToDouble(pres.Value));

            pres.Value = 7.5;

            Assert.Equal(7.5, _case.ResolveNode("Top.Data.Blocks.P2.Input.PRES").RealValue);
            Assert.Equal(5, _case.ResolveNode("Top.Data.Blocks.P1.Input.PRES").RealValue);
        }

        [Fact]
        public void UnknownProgId_ShowsNoScreen()
        {
            ShowForm("MMPump.NoSuchForm", "Top.Data.Blocks.P1");

            Assert.Null(_shown);
        }
    }
}

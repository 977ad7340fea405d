namespace BelneLia.Suite.Tests
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Runtime.Serialization;
    using ATVDataServer;
    using ATVInterfacesVB;
    using BelneLia.EDR.Modules.ShellComponents;
    using BelneLia.Visualisation.CommonShell;
    using Microsoft.Practices.Composite.Logging;
    using Microsoft.Practices.Composite.UnityExtensions;
    using Microsoft.Practices.Unity;
    using Xunit;

    public class EDRStartTests
    {
        [Fact]
        public void CaseOpenedThroughTheStartsService_EditedAndSaved_ReopensWithItsValues()
        {
            // The start's container as EDRBootstrapper.Run configures it; the shell's constructor reads WPF resources,
            // which do not load here, so only its logger is set.
            var bootstrapper = (EDRBootstrapper)FormatterServices.GetUninitializedObject(typeof(EDRBootstrapper));
            typeof(CommonShellBootstrapper).GetField("_logger", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(bootstrapper, new TraceLogger());
            typeof(UnityBootstrapper).GetField("_useDefaultConfiguration", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(bootstrapper, true);
            typeof(UnityBootstrapper).GetProperty("Container").SetValue(bootstrapper, new UnityContainer());
            typeof(EDRBootstrapper).GetMethod("ConfigureContainer", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bootstrapper, null);
            IATVService service = bootstrapper.Container.Resolve<IATVService>();
            Assert.Same(service, bootstrapper.Container.Resolve<IATVService>());

            ((ATVService)service).DefineUnits("Length", new[] { "m", "mm", "in" }, new[] { 1.0, 0.001, 0.0254 });
            string dir = Path.Combine(Path.GetTempPath(), "edrstart" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "case.edr");
            File.WriteAllLines(file, new[] { "Tasc\tTubeOD\tLength\tmm\t25.4", "Tasc\tTubeNumber\tInteger\t\t100" });

            Assert.True(service.LoadApp(file, 0));
            IATVScalar od = service.GetAppByName("Tasc").Scalars["TubeOD"];
            od.set_Value("mm", 19.05);
            Assert.Equal(0.75, Convert.ToDouble(od.get_Value("in")), 6);
            string saved = Path.Combine(dir, "saved.edr");
            short version = 0;
            Assert.True(service.SaveApp(ref saved, ref version));

            Assert.True(service.LoadApp(saved, 0));
            Assert.Equal("19.05", service.GetAppByName("Tasc").Scalars["TubeOD"].szValue);
            Assert.Equal("100", service.GetAppByName("Tasc").Scalars["TubeNumber"].szValue);
            Directory.Delete(dir, true);
        }
    }
}

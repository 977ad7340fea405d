using System;
using System.IO;
using BelneLia.LanroVex.ASCDDISTILLib;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMForms.PlotForms.DataHelper;
using BelneLia.LanroVex.Start;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    // The ternary plot's engine route (its view model's InitConSep, then Consep's) over the run's property data file
    // that the host wrote for the case the LanroVex start opened; the view model holds PresentationCore fields, which Mono
    // cannot load, so the engine is made here as its DCGetASCDDistil stand-in makes it.
    public class TernaryPlotRouteTests : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");

        public void Dispose()
        {
            File.Delete(_path);
        }

        [Fact]
        public void CaseWithMargules_HasOneBinaryAzeotrope_AndAnUnknownComponentIsRefused()
        {
            File.WriteAllText(_path, AzeotropeSearchTests.Case + AzeotropeSearchTests.Margules);
            var container = new UnityContainer();
            container.RegisterInstance<ITormedorApplication>(new TormedorApplication());
            Program.OpenCase(container, _path);
            IDistil engine = new DistilEngine();
            engine.InitFromAppdfFile("");
            // As Consep.SendDistValues does; its message box needs PresentationFramework, so Mono cannot compile it.
            engine.DistillationMap.Pressure = AzeoGUIGlobals.KPressure(1, "ATM");
            engine.DistillationMap.SetComponentData("ACETONE", "METHANOL", "WATER");
            var consep = new Consep { m_IDistillationMap = engine.DistillationMap };

            consep.Calculate_Azeotropes();

            Assert.Equal(1, consep.m_nAzeotropes);
            var refused = Assert.Throws<ArgumentException>(() => engine.DistillationMap.SetComponentData("ACETONE", "METHANOL", "BENZENE"));
            Assert.Contains("BENZENE", refused.Message);
        }
    }
}

using System;
using System.IO;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Start;
using BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    // The azeotrope search as the analysis screen runs it over the case the LanroVex start opened: the host's root
    // application object writes the property data file that the engine (MMUtil.dll's stand-in) reads. Its error paths
    // end in MMMessageBox (WPF): not run here.
    public class AzeotropeSearchTests : IDisposable
    {
        internal const string Case =
            "Top.appModelV8.Data.Components.Specifications.Input.ANAME1.ACETONE|mw=58.08|tb=329.2\n" +
            "Top.appModelV8.Data.Components.Specifications.Input.ANAME1.METHANOL|mw=32.04|tb=337.7\n" +
            "Top.appModelV8.Data.Components.Specifications.Input.ANAME1.WATER|mw=18.015|tb=373.15\n";
        internal const string Margules =
            "Top.appModelV8.Data.Properties.Parameters.MARGULES.ACETONE.METHANOL|value=0.6\n" +
            "Top.appModelV8.Data.Properties.Parameters.MARGULES.ACETONE.WATER|value=1.0\n" +
            "Top.appModelV8.Data.Properties.Parameters.MARGULES.METHANOL.WATER|value=0.6\n";
        private readonly string _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");

        public void Dispose()
        {
            File.Delete(_path);
        }

        private CAzeotropeSearch Search(string caseText)
        {
            File.WriteAllText(_path, caseText);
            var container = new UnityContainer();
            container.RegisterInstance<ITormedorApplication>(new TormedorApplication());
            Program.OpenCase(container, _path);
            var search = new CAzeotropeSearch
            {
                m_vCompIDs = new[] { "ACETONE", "METHANOL", "WATER" },
                m_dbPressure = 1,
                m_sPressureUnits = "ATM",
                m_szLLEModel = "MARGULES",
                m_nPhase = 1,
                m_bInputChanged = true
            };
            // As the analysis screen's Loaded and Init do.
            var root = ((IHapp)container.Resolve<object>("RootApplicationObject")).Tree;
            AzeoGUIGlobals.ILanroVexRootNode = root;
            AzeoGUIGlobals.IAspenEngine = root.Application as IAPPDF;
            search.m_IAzeotropeSearch = AzeoGUIGlobals.IDistillationApp.GetAzeotropeSearch();
            Assert.Equal(1, search.GetAzeotropes());
            return search;
        }

        [Fact]
        public void AcetoneMethanolWater_WithMargules_HasTheAcetoneMethanolAzeotrope()
        {
            var search = Search(Case + Margules);

            Assert.Equal(1, search.m_nAzeotropes);
            Assert.InRange(search.m_vAzeotropes[0, 0], 0.5, 0.9);
            Assert.Equal(0, search.m_vAzeotropes[0, 2]);
            // A minimum-boiling azeotrope: below acetone's boiling point.
            Assert.True(search.m_vAzeoTemps[0] < search.m_vCompTemps[0]);
            Assert.Equal("ACETONE", search.m_szComp[0]);
        }

        [Fact]
        public void IdealSystem_HasNoAzeotrope()
        {
            Assert.Equal(0, Search(Case).m_nAzeotropes);
        }
    }
}

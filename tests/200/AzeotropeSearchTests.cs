using System;
using System.IO;
using BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper;
using Xunit;

namespace BelneLia.Suite.Tests
{
    // The azeotrope search as the analysis screen runs it with no host: the engine (MMUtil.dll's stand-in) reads the
    // property data file _Split01.appdf from the save folder. Its error paths end in MMMessageBox (WPF): not run here.
    public class AzeotropeSearchTests : IDisposable
    {
        private const string Components =
            "COMPONENT ACETONE 58.08 329.2\nCOMPONENT METHANOL 32.04 337.7\nCOMPONENT WATER 18.015 373.15\n";
        private readonly string _dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public AzeotropeSearchTests()
        {
            Directory.CreateDirectory(_dir);
            AzeoGUIGlobals.User_Save_Dir = _dir;
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        private CAzeotropeSearch Search(string propertyData)
        {
            File.WriteAllText(Path.Combine(_dir, "_Split01.appdf"), propertyData);
            var search = new CAzeotropeSearch
            {
                m_vCompIDs = new[] { "ACETONE", "METHANOL", "WATER" },
                m_dbPressure = 1,
                m_sPressureUnits = "ATM",
                m_szLLEModel = "MARGULES",
                m_nPhase = 1,
                m_bInputChanged = true
            };
            // As the analysis screen's Init does.
            search.m_IAzeotropeSearch = AzeoGUIGlobals.IDistillationApp.GetAzeotropeSearch();
            Assert.Equal(1, search.GetAzeotropes());
            return search;
        }

        [Fact]
        public void AcetoneMethanolWater_WithMargules_HasTheAcetoneMethanolAzeotrope()
        {
            var search = Search(Components + "MARGULES ACETONE METHANOL 0.6\nMARGULES ACETONE WATER 1.0\nMARGULES METHANOL WATER 0.6\n");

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
            Assert.Equal(0, Search(Components).m_nAzeotropes);
        }
    }
}

namespace BelneLia.Suite.Tests
{
    using System.IO;
    using System.Linq;
    using BelneLia.Adb;
    using BelneLia.EquipmentAnalysis.DataMigration;
    using BelneLia.EquipmentAnalysis.Models;
    using BelneLia.EquipmentAnalysis.Resources;
    using Xunit;

    public class DataMigrationTests
    {
        [Fact]
        public void DataTranscriber_MigratesAnOlderDataFile_TankKeepsItsLegacyKeyAndValues()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            File.WriteAllText(path,
                "<PSVDB><CaseData><MajorVersion>35</MajorVersion><MinorVersion>1</MinorVersion></CaseData>" +
                "<SimulationSettings><ID>1</ID></SimulationSettings>" +
                "<Utility><ID>7</ID><TKTankItem>TK-101</TKTankItem><TKDiameter>12.5</TKDiameter></Utility></PSVDB>");
            var top = new AdbTop();
            var analysis = new SafetyAnalysisCase(top, true);
            try
            {
                var transcriber = new DataTranscriber(path, "Case1");
                transcriber.RecallAndTranscribe(top);
                transcriber.CloseAndCleanUp();

                var tank = analysis.ModelRegistry.GetModelsOfType<StorageTank>().Single();
                Assert.Equal("TK-101", tank.TankItem.Value);
                Assert.Equal(12.5, tank.Diameter.Value.ValueIn(Units.m), 9);
            }
            finally
            {
                analysis.Close();
                File.Delete(path);
            }
        }

        [Fact]
        public void DataTranscriber_MigratesTwoTanksAndTwoPrdSystems_EachWithAPsvAndASizingScenario()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            string xml = "<PSVDB><CaseData><MajorVersion>35</MajorVersion><MinorVersion>1</MinorVersion></CaseData>" +
                "<SimulationSettings><ID>1</ID></SimulationSettings>";
            for (int i = 1; i <= 2; i++)
                xml += string.Format(
                    "<Utility><ID>{0}</ID><TKTankItem>TK-10{0}</TKTankItem></Utility>" +
                    "<PRDSystem><ID>{0}</ID><SizingReliefLoadID>1{0}</SizingReliefLoadID><PRDType>PSV</PRDType><Name>PSV-10{0}</Name></PRDSystem>" +
                    "<PRD><ID>2{0}</ID><PRDSystemID>{0}</PRDSystemID><IsOverallModel>true</IsOverallModel></PRD>" +
                    "<ReliefLoad><ID>1{0}</ID><PRDSystemID>{0}</PRDSystemID><ScenarioName>Blocked outlet {0}</ScenarioName><EmergencyType>Blocked Outlet</EmergencyType><OrificeCalcModel>Vapor</OrificeCalcModel><TotalReliefLoad>5000</TotalReliefLoad></ReliefLoad>" +
                    "<OrificeCalc><ID>3{0}</ID><ReliefLoadID>1{0}</ReliefLoadID><PRDID>2{0}</PRDID><OverPress>10</OverPress></OrificeCalc>", i);
            File.WriteAllText(path, xml + "</PSVDB>");
            var top = new AdbTop();
            var analysis = new SafetyAnalysisCase(top, true);
            try
            {
                var transcriber = new DataTranscriber(path, "Case1");
                transcriber.RecallAndTranscribe(top);
                transcriber.CloseAndCleanUp();

                Assert.Equal(new[] { "TK-101", "TK-102" }, analysis.ModelRegistry.GetModelsOfType<StorageTank>().Select(t => t.TankItem.Value).OrderBy(n => n));
                var systems = analysis.ModelRegistry.GetModelsOfType<PressureProtectionRequirement>().ToList();
                Assert.Equal(2, systems.Count);
                foreach (var system in systems)
                {
                    Assert.IsType<PressureSafetyValve>(system.ReliefDevices.Single());
                    var scenario = system.ReliefScenarios.Single();
                    Assert.Equal(scenario, system.BindingOrificeScenario);
                    Assert.Equal(5000, scenario.ReliefDescription.SelectedReliefLoad.MassFlow.Value.ValueIn(Units.kg_per_h), 9);
                }
                Assert.Equal(new[] { "Blocked outlet 1", "Blocked outlet 2" }, systems.Select(s => s.ReliefScenarios.Single().Name.Value).OrderBy(n => n));
            }
            finally
            {
                analysis.Close();
                File.Delete(path);
            }
        }

        [Fact]
        public void DataTranscriber_MigratesAPsvSetAt10BargWith10PercentOverpressure_ReliefPressureIs11Barg()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            File.WriteAllText(path,
                "<PSVDB><CaseData><MajorVersion>35</MajorVersion><MinorVersion>1</MinorVersion></CaseData>" +
                "<SimulationSettings><ID>1</ID></SimulationSettings>" +
                "<PRDSystem><ID>1</ID><SizingReliefLoadID>11</SizingReliefLoadID><PRDType>PSV</PRDType><Name>PSV-101</Name></PRDSystem>" +
                "<PRD><ID>21</ID><PRDSystemID>1</PRDSystemID><IsOverallModel>true</IsOverallModel><SetPress>10</SetPress></PRD>" +
                "<ReliefLoad><ID>11</ID><PRDSystemID>1</PRDSystemID><ScenarioName>Blocked outlet</ScenarioName><EmergencyType>Blocked Outlet</EmergencyType><OrificeCalcModel>Vapor</OrificeCalcModel><TotalReliefLoad>5000</TotalReliefLoad></ReliefLoad>" +
                "<OrificeCalc><ID>31</ID><ReliefLoadID>11</ReliefLoadID><PRDID>21</PRDID><OverPress>10</OverPress></OrificeCalc></PSVDB>");
            var top = new AdbTop();
            var analysis = new SafetyAnalysisCase(top, true);
            try
            {
                var transcriber = new DataTranscriber(path, "Case1");
                transcriber.RecallAndTranscribe(top);
                transcriber.CloseAndCleanUp();

                var scenario = analysis.ModelRegistry.GetModelsOfType<PressureProtectionRequirement>().Single().ReliefScenarios.Single();
                Assert.Equal(11.0, scenario.ReliefPressure.ValueIn(Units.barg), 6);
            }
            finally
            {
                analysis.Close();
                File.Delete(path);
            }
        }

        [Fact]
        public void DataTranscriber_MigratesAVersion29Point8FireVesselInMillimetres_RescalesItsDiameterToMetres()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            File.WriteAllText(path,
                "<PSVDB><CaseData><MajorVersion>29</MajorVersion><MinorVersion>8</MinorVersion></CaseData>" +
                "<SimulationSettings><ID>1</ID></SimulationSettings>" +
                "<PRDSystem><ID>1</ID><SizingReliefLoadID>11</SizingReliefLoadID><PRDType>PSV</PRDType><Name>PSV-101</Name></PRDSystem>" +
                "<PRD><ID>21</ID><PRDSystemID>1</PRDSystemID><IsOverallModel>true</IsOverallModel></PRD>" +
                "<ReliefLoad><ID>11</ID><PRDSystemID>1</PRDSystemID><ScenarioName>Fire</ScenarioName><EmergencyType>Fire</EmergencyType><OrificeCalcModel>Vapor</OrificeCalcModel><TotalReliefLoad>5000</TotalReliefLoad></ReliefLoad>" +
                "<OrificeCalc><ID>31</ID><ReliefLoadID>11</ReliefLoadID><PRDID>21</PRDID><OverPress>21</OverPress></OrificeCalc>" +
                "<RLCFire><ID>41</ID><ReliefLoadID>11</ReliefLoadID></RLCFire>" +
                "<Equipment><ID>51</ID><PRDSystemID>1</PRDSystemID><FIREDiameter>2500</FIREDiameter><FIREUOMDiameter>mm</FIREUOMDiameter></Equipment>" +
                "<ConnectedObject><ID>61</ID><LHSTable>OrificeCalc</LHSTable><LHSID>31</LHSID><RHSTable>Equipment</RHSTable><RHSID>51</RHSID></ConnectedObject></PSVDB>");
            var top = new AdbTop();
            var analysis = new SafetyAnalysisCase(top, true);
            try
            {
                var transcriber = new DataTranscriber(path, "Case1");
                transcriber.RecallAndTranscribe(top);
                transcriber.CloseAndCleanUp();

                var vessel = analysis.ModelRegistry.GetModelsOfType<VesselExposedToFire>().Single();
                Assert.Equal(2.5, vessel.Diameter.Value.ValueIn(Units.m), 9);
            }
            finally
            {
                analysis.Close();
                File.Delete(path);
            }
        }

        [Fact]
        public void DataTranscriber_MigratesAHomogeneousLineRating_OutletRhoV2ComesFromTheOutletColumn()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            File.WriteAllText(path,
                "<PSVDB><CaseData><MajorVersion>35</MajorVersion><MinorVersion>1</MinorVersion></CaseData>" +
                "<SimulationSettings><ID>1</ID></SimulationSettings>" +
                "<PRDSystem><ID>1</ID><SizingReliefLoadID>11</SizingReliefLoadID><PRDType>PSV</PRDType><Name>PSV-101</Name></PRDSystem>" +
                "<PRD><ID>21</ID><PRDSystemID>1</PRDSystemID><IsOverallModel>true</IsOverallModel></PRD>" +
                "<ReliefLoad><ID>11</ID><PRDSystemID>1</PRDSystemID><ScenarioName>Blocked outlet</ScenarioName><EmergencyType>Blocked Outlet</EmergencyType><OrificeCalcModel>Vapor</OrificeCalcModel><TotalReliefLoad>5000</TotalReliefLoad></ReliefLoad>" +
                "<OrificeCalc><ID>31</ID><ReliefLoadID>11</ReliefLoadID><PRDID>21</PRDID><OverPress>10</OverPress></OrificeCalc>" +
                "<LineSizing><ID>41</ID><OrificeCalcID>31</OrificeCalcID><LineSizingMethod>Homogeneous</LineSizingMethod></LineSizing>" +
                "<LineSizingHomogeneous><ID>51</ID><LineSizingID>41</LineSizingID><PL2_In_RhoV2>100</PL2_In_RhoV2><PL2_Out_RhoV2>400</PL2_Out_RhoV2></LineSizingHomogeneous></PSVDB>");
            var top = new AdbTop();
            var analysis = new SafetyAnalysisCase(top, true);
            try
            {
                var transcriber = new DataTranscriber(path, "Case1");
                transcriber.RecallAndTranscribe(top);
                transcriber.CloseAndCleanUp();

                var rating = analysis.ModelRegistry.GetModelsOfType<HomogeneousLineRating>().Single();
                Assert.Equal(400, rating.OutletRhoV2.Value.ValueIn(Units.kg_per_m_s2), 9);
            }
            finally
            {
                analysis.Close();
                File.Delete(path);
            }
        }
    }
}

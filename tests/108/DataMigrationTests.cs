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
    }
}

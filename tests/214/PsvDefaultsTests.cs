namespace BelneLia.Suite.Tests
{
    using System.Collections.Generic;
    using System.IO;
    using BelneLia.Adb;
    using BelneLia.EquipmentAnalysis.Infrastructure;
    using BelneLia.EquipmentAnalysis.Models;
    using Xunit;

    public class PsvDefaultsTests
    {
        [Fact]
        public void ANewPsvSizingTakesTheValvesKd_AndComputesItsBuiltUpBackpressure()
        {
            var top = new AdbTop();
            var analysis = new SafetyAnalysisCase(top, true);
            try
            {
                // 215 fills Kd from the valve's Kd for the sizing method only when the source is Calculated.
                Assert.Equal(ProcessDataSource.Calculated, PsvOrificeSizing.CreateNew(top).KdSource.Value);

                // A scenario's built-up backpressure is computed (as the case's percent of set) only under SetPercent
                // (PrdConstraintsDefinition.CalculateBuiltupBackpressureIfNecessary); the default named no source it read.
                Assert.Equal(BuiltUpBackpressureSource.SetPercent, SafetyAnalysisCase.ActiveConfiguration.BuiltUpBackpressureSource.Value);
            }
            finally
            {
                analysis.Close();
            }
        }

        [Fact]
        public void AFireScenarioGetsTheFireReliefLoadCalculation()
        {
            Assert.Equal(ReliefLoadCalculationType.Fire, ReliefDescription.ApplicableReliefLoadCalculationType(EmergScenarioType.Fire));
        }

        [Fact]
        public void ImportingAFileWithoutThePsvDefaultsGroup_ReportsTheMissingGroup()
        {
            var top = new AdbTop();
            var analysis = new SafetyAnalysisCase(top, true);
            var path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration></configuration>");
                string loadVersion = null;
                IEnumerable<string> warningSections = null, warningMessages = null;

                var error = Assert.Throws<ImportExportException>(() => analysis.ImportDefaultsFromFile(path, ref loadVersion, ref warningSections, ref warningMessages));
                Assert.Equal(ImportExportException.ErrorClassification.MissingSectionGroup, error.ErrorType);
            }
            finally
            {
                File.Delete(path);
                analysis.Close();
            }
        }
    }
}

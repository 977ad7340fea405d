using BelneLia.Adb;
using BelneLia.Adb.Acs;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class ColumnAnalysisIntegrationTests
    {
        [Fact]
        public void TrayHydraulicsAreStoredPerStageAndShownBack()
        {
            var engineStage = new CAStage();
            engineStage.MassFlowLiquid.Value = 12.5;
            var engineTray = new TrayHydraulicPerformance(engineStage);
            engineTray.TrayNumber.Value = 5;
            engineTray.FsBasedOnNetArea.Value = 1.75;
            engineTray.DryPressureDrop_HeadLoss.Value = 0.04;

            var stage = new AcsColumnAnalysisStage(new AdbTop());
            SimulatorCADataProvider.PopulateHydraulicStageProfile(engineTray, ref stage);
            Assert.Equal(5, stage.StageNumber);
            Assert.Null(stage.TotalPressureDrop);

            var shown = new TrayHydraulicPerformance(new CAStage());
            new SimulatorCADataProvider(new UnityContainer()).PopulateHydraulicStageProfile(7, stage, shown);
            Assert.Equal(7, shown.TrayNumber.Value);
            Assert.Equal(12.5, shown.MassLiquidRate.Value);
            Assert.Equal(1.75, shown.FsBasedOnNetArea.Value);
            Assert.Equal(0.04, shown.DryPressureDrop_HeadLoss.Value);
        }

        [Fact]
        public void PackingStageDropsValuesMarkedMissing()
        {
            var packing = new CAPackingHydraulicData();
            packing.StageHETP.Value = 0.5;
            packing.StagePressureDrop.Value = 1e36;
            var stage = new AcsColumnAnalysisStage(new AdbTop()) { StagePressureDrop = 3.0 };

            SimulatorCADataProvider.PopulatePackHydraulicStageProfile(3, packing, ref stage);

            Assert.Equal(3, stage.StageNumber);
            Assert.Equal(0.5, stage.StageHETP);
            Assert.Null(stage.StagePressureDrop);
        }

        [Fact]
        public void MissingPackingDataLeavesTheStageUnchanged()
        {
            var stage = new AcsColumnAnalysisStage(new AdbTop()) { StageNumber = 9, StageHETP = 0.3 };

            SimulatorCADataProvider.PopulatePackHydraulicStageProfile(3, null, ref stage);

            Assert.Equal(9, stage.StageNumber);
            Assert.Equal(0.3, stage.StageHETP);
        }
    }
}

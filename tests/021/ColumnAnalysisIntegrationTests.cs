using System;
using System.IO;
using BelneLia.Adb;
using BelneLia.Adb.Acs;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts;
using CxsSimulationHost;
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

        [Fact]
        public void OffCenterDowncomerKeepsBothWeirHeights()
        {
            var result = new CADCOffCenterResultData();
            result.WeirHeightInSide.Value = 0.05;
            result.WeirHeightOutdide.Value = 0.07;
            var stored = new AcsCADCOffCenterResultData(new AdbTop());

            SimulatorCADataProvider.PopulateOffCenterDowncomer(result, ref stored);

            Assert.Equal(0.05, stored.OffCenterWeirheightInSide);
            Assert.Equal(0.07, stored.OffCenterWeirheightOutSide);
        }

        [Fact]
        public void SectionKeysFollowTheRequestedOption()
        {
            const string internals = "Top.appModelV8.Blocks.C1.Subobjects.Column Internals";
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(path, "Top.appModelV8.Custom Actions\n" +
                "Top.appModelV8.Blocks.C1|attr65=C1\n" +
                internals + ".INT-1.Subobjects.Sections.CS-1\n" +
                internals + ".INT-2.Subobjects.Sections.CS-2\n" +
                internals + ".INT-2.Subobjects.Sections.CS-3\n");
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            var cxsCase = new CxsCase { CaseFilePath = path };
            try
            {
                cxsCase.OpenCase();
                var container = new UnityContainer();
                container.RegisterInstance(cxsCase);
                var provider = new SimulatorCADataProvider(container);

                Assert.Equal(new[] { "CS-1" }, provider.GetSectionsKeys(internals + ".INT-1"));
                Assert.Equal(new[] { "CS-2", "CS-3" }, provider.GetSectionsKeys(internals + ".INT-2"));
            }
            finally
            {
                cxsCase.Dispose();
                File.Delete(path);
            }
        }
    }
}

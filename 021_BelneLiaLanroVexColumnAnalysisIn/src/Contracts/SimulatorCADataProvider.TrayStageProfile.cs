using BelneLia.Adb.Acs;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
    public partial class SimulatorCADataProvider
    {
        /// <summary>
        /// Copies one tray's hydraulic profile into caStage, the reverse of
        /// PopulateHydraulicStageProfile(int, AcsColumnAnalysisStage, TrayHydraulicPerformance):
        /// the stage number is the tray number, and a value the tray does not hold is stored as null.
        /// </summary>
        public static void PopulateHydraulicStageProfile(TrayHydraulicPerformance trayHydraulic, ref AcsColumnAnalysisStage caStage)
        {
            if (trayHydraulic == null || caStage == null)
                return;
            caStage.StageNumber = trayHydraulic.TrayNumber.Value;
            caStage.MassLiquidRate = trayHydraulic.MassLiquidRate.NullableValue;
            caStage.VolumetricLiquidRate = trayHydraulic.VolumetricLiquidRate.NullableValue;
            caStage.MassVaporRate = trayHydraulic.MassVaporRate.NullableValue;
            caStage.VolumetricVaporRate = trayHydraulic.VolumetricVaporRate.NullableValue;
            caStage.MassRatePerUnitColumnArea = trayHydraulic.MassRatePerUnitColumnArea.NullableValue;
            caStage.VolumeRatePerUnitColumnArea = trayHydraulic.VolumeRatePerUnitColumnArea.NullableValue;
            caStage.FsBasedOnNetArea = trayHydraulic.FsBasedOnNetArea.NullableValue;
            caStage.FsBasedOnBubblingArea = trayHydraulic.FsBasedOnBubblingArea.NullableValue;
            caStage.CsBasedOnNetArea = trayHydraulic.CsBasedOnNetArea.NullableValue;
            caStage.CsBasedOnBubblingArea = trayHydraulic.CsBasedOnBubblingArea.NullableValue;
            caStage.FlowParameter = trayHydraulic.FlowParameter.NullableValue;
            caStage.ApproachToJetFlood = trayHydraulic.ApproachToJetFlood.NullableValue;
            caStage.DryPressureDrop = trayHydraulic.DryPressureDrop.NullableValue;
            caStage.TotalPressureDrop = trayHydraulic.TotalPressureDrop.NullableValue;
            caStage.DryPressureDrop_HLoss = trayHydraulic.DryPressureDrop_HeadLoss.NullableValue;
            caStage.TotalPressureDrop_HLoss = trayHydraulic.TotalPressureDrop_HeadLoss.NullableValue;
            caStage.DowncomerBackup = trayHydraulic.DowncomerBackup.NullableValue;
            caStage.FractionalDowncomerBackup = trayHydraulic.FractionalDowncomerBackup.NullableValue;
            caStage.SideDCExitVelocity = trayHydraulic.SideDCExitVelocity.NullableValue;
            caStage.CenterDCExitVelocity = trayHydraulic.CenterDCExitVelocity.NullableValue;
            caStage.OffCenterDCExitVelocity = trayHydraulic.OffCenterDCExitVelocity.NullableValue;
            caStage.ApproachToSystemLimit = trayHydraulic.ApproachToSystemLimit.NullableValue;
            caStage.HeightOverTheWeir = trayHydraulic.HeightOverTheWeir.NullableValue;
            caStage.SideDCVolume = trayHydraulic.SideDCVolume.NullableValue;
            caStage.SideDCResidenceTime = trayHydraulic.SideDCResidenceTime.NullableValue;
            caStage.SideDCApparentResidenceTime = trayHydraulic.SideDCApparentResidenceTime.NullableValue;
            caStage.CenterDCVolume = trayHydraulic.CenterDCVolume.NullableValue;
            caStage.CenterDCResidenceTime = trayHydraulic.CenterDCResidenceTime.NullableValue;
            caStage.CenterDCApparentResidenceTime = trayHydraulic.CenterDCApparentResidenceTime.NullableValue;
            caStage.OffCenterDCVolume = trayHydraulic.OffCenterDCVolume.NullableValue;
            caStage.OffCenterDCResidenceTime = trayHydraulic.OffCenterDCResidenceTime.NullableValue;
            caStage.OffcenterDCApparentResidenceTime = trayHydraulic.OffCenterDCApparentResidenceTime.NullableValue;
            caStage.SideDCVelocityTop = trayHydraulic.SideDCVelocityTop.NullableValue;
            caStage.SideDCVelocityBottom = trayHydraulic.SideDCVelocityBottom.NullableValue;
            caStage.CenterDCVelocityTop = trayHydraulic.CenterDCVelocityTop.NullableValue;
            caStage.CenterDCVelocityBottom = trayHydraulic.CenterDCVelocityBottom.NullableValue;
            caStage.OffCenterDCVelocityTop = trayHydraulic.OffCenterDCVelocityTop.NullableValue;
            caStage.OffCenterDCVelocityBottom = trayHydraulic.OffCenterDCVelocityBottom.NullableValue;
            caStage.UnaeratedDowncomerBackup = trayHydraulic.UnaeratedDowncomerBackup.NullableValue;
            caStage.UnaeratedFractionalBackup = trayHydraulic.UnaeratedFractionalBackup.NullableValue;
            caStage.UnaeratedHeightOverWeir = trayHydraulic.UnaeratedHeightOverWeir.NullableValue;
            caStage.TrayLiquidFrothDensity = trayHydraulic.TrayLiquidFrothDensity.NullableValue;
            caStage.DowncomerFrothDensity = trayHydraulic.DowncomerFrothDensity.NullableValue;
            caStage.SideWeirLoading = trayHydraulic.SideWeirLoading.NullableValue;
            caStage.CenterWeirLoading = trayHydraulic.CenterWeirLoading.NullableValue;
            caStage.OffcenterInsideWeirLoading = trayHydraulic.OffCenterInsideWeirLoading.NullableValue;
            caStage.OffcenterOutsideWeirLoading = trayHydraulic.OffCenterOutsideWeirLoading.NullableValue;
            caStage.MDLongestDCExitVelocity = trayHydraulic.MDLongestDCExitVelocity.NullableValue;
            caStage.MDMedianDCExitVelocity = trayHydraulic.MDMedianDCExitVelocity.NullableValue;
            caStage.MDShortestDCExitVelocity = trayHydraulic.MDShortestDCExitVelocity.NullableValue;
            caStage.MDLongestDCVolume = trayHydraulic.MDLongestDCVolume.NullableValue;
            caStage.MDMedianDCVolume = trayHydraulic.MDMedianDCVolume.NullableValue;
            caStage.MDShortestDCVolume = trayHydraulic.MDShortestDCVolume.NullableValue;
            caStage.MDLongestDCResidenceTime = trayHydraulic.MDLongestDCResidenceTime.NullableValue;
            caStage.MDMedianDCResidenceTime = trayHydraulic.MDMedianDCResidenceTime.NullableValue;
            caStage.MDShortestDCResidenceTime = trayHydraulic.MDShortestDCResidenceTime.NullableValue;
            caStage.MDLongestDCApparentResidenceTime = trayHydraulic.MDLongestDCApparentResidenceTime.NullableValue;
            caStage.MDMedianDCApparentResidenceTime = trayHydraulic.MDMedianDCApparentResidenceTime.NullableValue;
            caStage.MDShortestDCApparentResidenceTime = trayHydraulic.MDShortestDCApparentResidenceTime.NullableValue;
            caStage.MDLongestDCVelocityTop = trayHydraulic.MDLongestDCVelocityTop.NullableValue;
            caStage.MDMedianDCVelocityTop = trayHydraulic.MDMedianDCVelocityTop.NullableValue;
            caStage.MDShortestDCVelocityTop = trayHydraulic.MDShortestDCVelocityTop.NullableValue;
            caStage.MDLongestDCChokeFlood = trayHydraulic.MDLongestDCChokeFlood.NullableValue;
            caStage.MDMedianDCChokeFlood = trayHydraulic.MDMedianDCChokeFlood.NullableValue;
            caStage.MDShortestDCChokeFlood = trayHydraulic.MDShortestDCChokeFlood.NullableValue;
            caStage.AverageDCExitVelocity = trayHydraulic.AverageDCExitVelocity.NullableValue;
            caStage.TotalDCVolume = trayHydraulic.TotalDCVolume.NullableValue;
            caStage.AverageDCResidenceTime = trayHydraulic.AverageDCResidenceTime.NullableValue;
            caStage.AverageDCVelocity = trayHydraulic.AverageDCVelocity.NullableValue;
            caStage.AverageDCChokeFlood = trayHydraulic.AverageDCChokeFlood.NullableValue;
            caStage.AverageWeirLoading = trayHydraulic.AverageWeirLoading.NullableValue;
        }
    }
}

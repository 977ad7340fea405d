/*
 * Copies column-analysis results for one tray section, one packed section or one packed stage into
 * the Acs result objects that the caller passes by ref. Each of the three static methods returns
 * at once on a null source, so the target keeps whatever it held before. Tray results are read
 * through Value or NullableValue and copied as given, with some groups filled only for MD or
 * custom trays. Packing results are screened against tpsr_rmiss and stored as null when they do
 * not fall below it. The state the methods share is tpsr_rmiss and GetDescriptionAttribute on this
 * class, and none of the three needs another to run first.
 */
using BelneLia.Adb.Acs;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
    public partial class SimulatorCADataProvider : ISimulatorCADataProvider
    {

        /// <summary>
        /// Fills one tray section's summary. sTrayType is copied straight into TrayType rather than
        /// read from traySectionData, so the caller decides that label. Because the target is
        /// passed by ref, an Acs value type still receives every assignment below in the caller's
        /// variable.
        /// </summary>
        public static void PopulateSectionResultData(TraySectionResultData traySectionData, ref AcsTraySectionResultData sectionResultdata, string sTrayType)
        {
            // A null section leaves every field of sectionResultdata untouched, including values
            // from an earlier section, so a caller reusing one target across sections must reset
            // it first.
            if (traySectionData == null)
            {
                return;
            }
            // CalculationMode is stored as its ToString text, so the result carries the member
            // name rather than a number.
            sectionResultdata.Mode = traySectionData.CalculationMode.ToString();
            sectionResultdata.SectionKey = traySectionData.SectionKey;
            sectionResultdata.SectionName = traySectionData.SectionName;
            // Stage numbers, tray numbers and counts are read through Value, while measured
            // quantities use NullableValue; a new field needs the accessor that matches its target
            // member's type.
            sectionResultdata.StartStageNumber = traySectionData.StartStageNumber.Value;
            sectionResultdata.EndStageNumber = traySectionData.EndtStageNumber.Value;
            // The MaxDowncomerBackup and MaxPercentJetFlood targets receive the Limit members,
            // while the MaximumPercent targets receive the section's computed maxima; the similar
            // target names make these two pairs easy to swap.
            sectionResultdata.MaxDowncomerBackup = traySectionData.MaxDowncomerBackupLimit.NullableValue;
            sectionResultdata.MaxPercentJetFlood = traySectionData.MaxPercentJetFloodLimit.NullableValue;
            sectionResultdata.MaximumPercentJetFlood = traySectionData.MaximumPercentJetFlood.NullableValue;
            sectionResultdata.MaximumPercentDCBackup = traySectionData.MaximumPercentDCBackup.NullableValue;
            sectionResultdata.TrayNumberWithMaxDCWidth = traySectionData.TrayNumberWithMaxDCWidth.Value;
            sectionResultdata.DCAreaPercentOfTotalTrayArea = traySectionData.DCAreaPercentOfTotalTrayArea.NullableValue;
            sectionResultdata.FlowPathLengthPanelA = traySectionData.FlowPathLengthPanelA.NullableValue;
            sectionResultdata.FlowPathLengthPanelB = traySectionData.FlowPathLengthPanelB.NullableValue;
            sectionResultdata.FlowPathLengthPanelC = traySectionData.FlowPathLengthPanelC.NullableValue;
            sectionResultdata.FlowPathLengthPanelD = traySectionData.FlowPathLengthPanelD.NullableValue;
            sectionResultdata.BubblingAreaPanelA = traySectionData.BubblingAreaPanelA.NullableValue;
            sectionResultdata.BubblingAreaPanelB = traySectionData.BubblingAreaPanelB.NullableValue;
            sectionResultdata.BubblingAreaPanelC = traySectionData.BubblingAreaPanelC.NullableValue;
            sectionResultdata.BubblingAreaPanelD = traySectionData.BubblingAreaPanelD.NullableValue;
            sectionResultdata.XSectionalArea = traySectionData.XSectionalArea.NullableValue;
            sectionResultdata.ActiveArea = traySectionData.ActiveArea.NullableValue;
            sectionResultdata.NetArea = traySectionData.NetArea.NullableValue;
            sectionResultdata.NumberofPasses = traySectionData.NumberofPasses.Value;
            sectionResultdata.WeirLoadMinimum = traySectionData.WeirLoadMinimum.NullableValue;
            sectionResultdata.WeirLoadMaximum = traySectionData.WeirLoadMaximum.NullableValue;
            sectionResultdata.NumberOfHoles = traySectionData.NumberOfHoles.Value;
            sectionResultdata.SectionTotalHeight = traySectionData.SectionTotalHeight.NullableValue;
            sectionResultdata.SectionTotalPressureDrop = traySectionData.SectionTotalPressureDrop.NullableValue;
            sectionResultdata.TotalPressureDrop_HeadLoss = traySectionData.TotalPressureDrop_HeadLoss.NullableValue;
            sectionResultdata.TrayNumberWithMaxDCWidth = traySectionData.TrayNumberWithMaxDCWidth.Value;
            sectionResultdata.TrayNumberWidthMaxJetFlood = traySectionData.TrayNumberWidthMaxJetFlood.Value;
            sectionResultdata.TrayNumberWidthMaxDCBackup = traySectionData.TrayNumberWidthMaxDCBackup.Value;
            sectionResultdata.SectionResidenceTime = traySectionData.SectionResidenceTime.NullableValue;
            sectionResultdata.TrayType = sTrayType;
            sectionResultdata.Diameter = traySectionData.Diameter.NullableValue;
            sectionResultdata.TraySpacing = traySectionData.TraySpacing.NullableValue;
            sectionResultdata.TrayNumberWithMaxSideWeirLoading = traySectionData.TrayNumberWithMaxSideWeirLoading.Value;
            // The side weir flag is a plain member on the source and is copied directly, without
            // Value or NullableValue.
            sectionResultdata.IsSideWeirLoadingBiggerThanAllowableWeirLoading = traySectionData.IsSideWeirLoadingBiggerThanAllowableWeirLoading;
            sectionResultdata.MaxSideWeirLoading = traySectionData.MaxSideWeirLoading.NullableValue;
            // LimitingStage is not a separate result: it repeats the tray number with maximum jet
            // flood read above. For example, if jet flood peaks on tray 7, both
            // TrayNumberWidthMaxJetFlood and LimitingStage become 7.
            sectionResultdata.LimitingStage = traySectionData.TrayNumberWidthMaxJetFlood.Value;
            sectionResultdata.MaxeWeirLoading = traySectionData.MaxeWeirLoading.NullableValue;
            sectionResultdata.MaxDownComerLoading = traySectionData.MaxDownComerLoading.NullableValue;
            sectionResultdata.MaxDownComerChoke = traySectionData.MaxDownComerChoke.NullableValue;
            sectionResultdata.MaxAeratedHeightOverWeir = traySectionData.MaxAeratedHeightOverWeir.NullableValue;
            sectionResultdata.MaxApproachToSystemLimit = traySectionData.MaxApproachToSystemLimit.NullableValue;
            sectionResultdata.MaxCsBasedOnActiveArea = traySectionData.MaxCsBasedOnActiveArea.NullableValue;
            sectionResultdata.TrayNumberWithMaxWeirLoading = traySectionData.TrayNumberWithMaxWeirLoading.Value;
            sectionResultdata.TrayNumberWithMaxDownComerLoading = traySectionData.TrayNumberWithMaxDownComerLoading.Value;
            sectionResultdata.TrayNumberWithMaxDownComerChoke = traySectionData.TrayNumberWithMaxDownComerChoke.Value;
            sectionResultdata.TrayNumberWithMaxAeratedHeightOverWeir = traySectionData.TrayNumberWithMaxAeratedHeightOverWeir.Value;
            sectionResultdata.TrayNumberWithMaxApproachToSystemLimit = traySectionData.TrayNumberWithMaxApproachToSystemLimit.Value;
            sectionResultdata.TrayNumberWithMaxCsBasedOnActiveArea = traySectionData.TrayNumberWithMaxCsBasedOnActiveArea.Value;
            sectionResultdata.StagesWithWeeping = traySectionData.StagesWithWeeping;

            // Location values pass through GetDescriptionAttribute, so the result holds a
            // descriptive string rather than the raw location value.
            sectionResultdata.WeirLocationWithMaxeWeirLoading = GetDescriptionAttribute(traySectionData.WeirLocationWithMaxeWeirLoading);

            sectionResultdata.MaxDownComerLoadingDowncomerLocation = GetDescriptionAttribute(traySectionData.MaxDownComerLoadingDowncomerLocation);
            sectionResultdata.MaxDownComerChokeDowncomerLocation = GetDescriptionAttribute(traySectionData.MaxDownComerChokeDowncomerLocation);


            // MD fields are written only when IsMDTray is set; for other trays they keep whatever
            // the target already held, which matters when one target is reused across sections.
            // MDNumberOfDowncomers is filled from NumberofDowncomers, not from an MD_ prefixed
            // member.
            if(traySectionData.IsMDTray)
            {
                sectionResultdata.MDTotalWeirLength = traySectionData.MD_TotalWeirLength.NullableValue;
                sectionResultdata.MDAverageFlowPathLength = traySectionData.MD_AverageFlowPathLength.NullableValue;
                sectionResultdata.MDTotalDCArea = traySectionData.MD_TotalDCArea.NullableValue;
                sectionResultdata.MDLiquidExitArea = traySectionData.MD_LiquidExitArea.NullableValue;

                sectionResultdata.MDDowncomerEndGap = traySectionData.MDDowncomerEndGap.NullableValue;
                sectionResultdata.MDDowncomerWidth = traySectionData.MDDowncomerWidth.NullableValue;
                sectionResultdata.MDDowncomerSpacing = traySectionData.MDDowncomerSpacing.NullableValue;
                sectionResultdata.MDDowncomerHeight = traySectionData.MDDowncomerHeight.NullableValue;
                sectionResultdata.MDWeirHeight = traySectionData.MDWeirHeight.NullableValue;
                sectionResultdata.MDNumberOfDowncomers = traySectionData.NumberofDowncomers.Value;
            }
            // Custom-tray fields follow the same rule. The two checks are independent, so a
            // section flagged as both MD and custom gets both groups filled.
            if(traySectionData.IsCustomTray)
            {
                sectionResultdata.OpenAreaRatio = traySectionData.OpenAreaRatio.NullableValue;
                sectionResultdata.ClearLiquidHeight = traySectionData.ClearLiquidHeight.NullableValue;
                sectionResultdata.TotalDCArea = traySectionData.TotalDCArea.NullableValue;
                sectionResultdata.TotalLiquidExitArea = traySectionData.TotalLiquidExitArea.NullableValue;
                sectionResultdata.TotalWeirLength = traySectionData.TotalWeirLength.NullableValue;
                sectionResultdata.DowncomerHeight = traySectionData.DowncomerHeight.NullableValue;
                sectionResultdata.WeirHeight = traySectionData.WeirHeight.NullableValue;
                // The valve count uses Value like the other counts, while lift and thickness use
                // NullableValue.
                sectionResultdata.CustomValveNumbers = traySectionData.CustomValveNumbers.Value;
                sectionResultdata.CustomValveLift = traySectionData.CustomValveLift.NullableValue;
                sectionResultdata.CustomValveThickness = traySectionData.CustomValveThickness.NullableValue;
            }
        }

        /// <summary>
        /// Fills one packed section's summary. Unlike the tray method, most numeric results are
        /// filtered: each target is first set to null and then given the source value only when
        /// that value is below tpsr_rmiss.
        /// </summary>
        public static void PopulatePackSectionResultData(CAPackingSectionResults packSectionData, ref AcsPackSectionResultData sectionResultdata)
        {
            // A null source returns before any field is changed, including the ones that would
            // otherwise be nulled, so earlier contents survive.
            if (packSectionData == null)
            {
                return;
            }
            sectionResultdata.SectionKey = packSectionData.SectionKey;
            sectionResultdata.SectionName = packSectionData.SectionName;
            sectionResultdata.StartStageNumber = packSectionData.StartStageNumber.Value;
            sectionResultdata.EndStageNumber = packSectionData.EndtStageNumber.Value;
            sectionResultdata.Mode = packSectionData.CalculationMode.ToString();
            // Vendor, dimension and packing type are stored as the EnumString text of each source
            // member.
            sectionResultdata.PackingVendor = packSectionData.PackingVendor.EnumString;
            sectionResultdata.PackingDimension = packSectionData.PackingDimension.EnumString;
            sectionResultdata.PackingType = packSectionData.PackingType.EnumString;
            // Setting null before the test means a value that is not accepted also clears anything
            // left in the target. For example, if Diameter.Value is not below tpsr_rmiss, the
            // comparison fails and Diameter stays null; any smaller value is copied unchanged.
            // Every numeric field from here down to CrossSectionArea follows this pattern.
            sectionResultdata.Diameter = null;
            if (packSectionData.Diameter.Value < tpsr_rmiss)
                sectionResultdata.Diameter = packSectionData.Diameter.Value;
            sectionResultdata.HETP = null;
            if (packSectionData.HETP.Value < tpsr_rmiss)
                sectionResultdata.HETP = packSectionData.HETP.Value;
            sectionResultdata.SectionPackingHeight = null;
            if (packSectionData.PackingHeight.Value < tpsr_rmiss)
                sectionResultdata.SectionPackingHeight = packSectionData.PackingHeight.Value;
            sectionResultdata.MaximumCapacityFactor = null;
            if (packSectionData.MaximumCapacityFactor.Value < tpsr_rmiss)
                sectionResultdata.MaximumCapacityFactor = packSectionData.MaximumCapacityFactor.Value;
            sectionResultdata.MaximumFractionalCapacity = null;
            if (packSectionData.MaximumFractionalCapacity.Value < tpsr_rmiss)
                sectionResultdata.MaximumFractionalCapacity = packSectionData.MaximumFractionalCapacity.Value;
            sectionResultdata.MaximumFractionalCapacityL = null;
            if (packSectionData.MaximumFractionalCapacityL.Value < tpsr_rmiss)
                sectionResultdata.MaximumFractionalCapacityL = packSectionData.MaximumFractionalCapacityL.Value;
            sectionResultdata.MaximumFsBasedOnNetArea = null;
            if (packSectionData.MaximumFsBasedOnNetArea.Value < tpsr_rmiss)
                sectionResultdata.MaximumFsBasedOnNetArea = packSectionData.MaximumFsBasedOnNetArea.Value;
            sectionResultdata.MaximumApproachToSystemLimit = null;
            if (packSectionData.MaximumApproachToSystemLimit.Value < tpsr_rmiss)
                sectionResultdata.MaximumApproachToSystemLimit = packSectionData.MaximumApproachToSystemLimit.Value;

            // The section drop and the two per-height averages, total and frictional, are screened
            // separately, so any one of them can be null while the others are set.
            sectionResultdata.SectionPressureDrop = null;
            if (packSectionData.SectionPressureDrop.Value < tpsr_rmiss)
                sectionResultdata.SectionPressureDrop = packSectionData.SectionPressureDrop.Value;
            sectionResultdata.AveragePressureDropPerHeight = null;
            if (packSectionData.AveragePressureDropPerHeight.Value < tpsr_rmiss)
                sectionResultdata.AveragePressureDropPerHeight = packSectionData.AveragePressureDropPerHeight.Value;
            sectionResultdata.AveragePressureDropPerHeightFrictional = null;
            if (packSectionData.AveragePressureDropPerHeightFrictional.Value < tpsr_rmiss)
                sectionResultdata.AveragePressureDropPerHeightFrictional = packSectionData.AveragePressureDropPerHeightFrictional.Value;
            sectionResultdata.MaximumStageLiquidHoldup = null;
            if (packSectionData.MaximumStageLiquidHoldup.Value < tpsr_rmiss)
                sectionResultdata.MaximumStageLiquidHoldup = packSectionData.MaximumStageLiquidHoldup.Value;
            sectionResultdata.MaxLliquidSuperficialVelocity = null;
            if (packSectionData.MaxLliquidSuperficialVelocity.Value < tpsr_rmiss)
                sectionResultdata.MaxLliquidSuperficialVelocity = packSectionData.MaxLliquidSuperficialVelocity.Value;
            // The Stichlmair surface area, void fraction and three constants are each tested on
            // their own, so a partial set can reach the result.
            sectionResultdata.StichlmairSurfaceArea = null;
            if (packSectionData.StichlmairSurfaceArea.Value < tpsr_rmiss)
                sectionResultdata.StichlmairSurfaceArea = packSectionData.StichlmairSurfaceArea.Value;
            sectionResultdata.StichlmairVoidFraction = null;
            if (packSectionData.StichlmairVoidFraction.Value < tpsr_rmiss)
                sectionResultdata.StichlmairVoidFraction = packSectionData.StichlmairVoidFraction.Value;
            sectionResultdata.StichlmairConstant_1 = null;
            if (packSectionData.StichlmairConstant_1.Value < tpsr_rmiss)
                sectionResultdata.StichlmairConstant_1 = packSectionData.StichlmairConstant_1.Value;
            sectionResultdata.StichlmairConstant_2 = null;
            if (packSectionData.StichlmairConstant_2.Value < tpsr_rmiss)
                sectionResultdata.StichlmairConstant_2 = packSectionData.StichlmairConstant_2.Value;
            sectionResultdata.StichlmairConstant_3 = null;
            if (packSectionData.StichlmairConstant_3.Value < tpsr_rmiss)
                sectionResultdata.StichlmairConstant_3 = packSectionData.StichlmairConstant_3.Value;
            sectionResultdata.MaximumFloodingPercent = null;
            if (packSectionData.MaximumFloodingPercent.Value < tpsr_rmiss)
                sectionResultdata.MaximumFloodingPercent = packSectionData.MaximumFloodingPercent.Value;
            sectionResultdata.CrossSectionArea = null;
            if (packSectionData.CrossSectionArea.Value < tpsr_rmiss)
                sectionResultdata.CrossSectionArea = packSectionData.CrossSectionArea.Value;
            // The limiting stage is the only numeric field here copied without the tpsr_rmiss
            // screen, so TrayNumberWithMaxFlooding passes through as it is.
            sectionResultdata.PackLimitingStage = packSectionData.TrayNumberWithMaxFlooding.Value;
        }

        /// <summary>
        /// Fills one stage row of a packed-section hydraulic profile. icount is written to
        /// StageNumber as given, so the caller's counter fixes the numbering; passing 3 yields
        /// StageNumber 3.
        /// </summary>
        public static void PopulatePackHydraulicStageProfile(int icount, CAPackingHydraulicData packHydraulic, ref AcsColumnAnalysisStage caStage)
        {
            // On a null source StageNumber is also left unset, so a reused row keeps its previous
            // stage number as well as its old values.
            if (packHydraulic == null)
            {
                return;
            }
            caStage.StageNumber = icount;
            // This uses the same null-then-screen pattern as the section method: each value is
            // kept only when it is below tpsr_rmiss.
            caStage.StagePackHeight = null;
            if (packHydraulic.StagePackHeight.Value < tpsr_rmiss)
                caStage.StagePackHeight = packHydraulic.StagePackHeight.Value;
            caStage.StageFractionalCapacity = null;
            if (packHydraulic.StageFractionalCapacity.Value < tpsr_rmiss)
                caStage.StageFractionalCapacity = packHydraulic.StageFractionalCapacity.Value;
            caStage.StageHETP = null;
            if (packHydraulic.StageHETP.Value < tpsr_rmiss)
                caStage.StageHETP = packHydraulic.StageHETP.Value;
            caStage.StagePressureDrop = null;
            if (packHydraulic.StagePressureDrop.Value < tpsr_rmiss)
                caStage.StagePressureDrop = packHydraulic.StagePressureDrop.Value;
            caStage.StagePressureDropPerHeight = null;
            if (packHydraulic.StagePressureDropPerHeight.Value < tpsr_rmiss)
                caStage.StagePressureDropPerHeight = packHydraulic.StagePressureDropPerHeight.Value;
            caStage.StageLiquidHoldUp = null;
            if (packHydraulic.StageLiquidHoldUp.Value < tpsr_rmiss)
                caStage.StageLiquidHoldUp = packHydraulic.StageLiquidHoldUp.Value;
            caStage.StageLiquidVelocity = null;
            if (packHydraulic.StageLiquidVelocity.Value < tpsr_rmiss)
                caStage.StageLiquidVelocity = packHydraulic.StageLiquidVelocity.Value;
            // The source and target names differ here: Fs and Cs land in the BasedOnNetArea
            // members, and Cl below becomes LiquidFilmNumber.
            caStage.FsBasedOnNetArea = null;
            if (packHydraulic.Fs.Value < tpsr_rmiss)
                caStage.FsBasedOnNetArea = packHydraulic.Fs.Value;
            caStage.CsBasedOnNetArea = null;
            if (packHydraulic.Cs.Value < tpsr_rmiss)
                caStage.CsBasedOnNetArea = packHydraulic.Cs.Value;
            caStage.ApproachToSystemLimit = null;
            if (packHydraulic.ApproachToSystemLimit.Value < tpsr_rmiss)
                caStage.ApproachToSystemLimit = packHydraulic.ApproachToSystemLimit.Value;
            // The two flood approaches, LV and L, are screened separately, so either can be null
            // while the other carries a value.
            caStage.ApproachToFloodLV = null;
            if (packHydraulic.ApproachToFloodLV.Value < tpsr_rmiss)
                caStage.ApproachToFloodLV = packHydraulic.ApproachToFloodLV.Value;
            caStage.ApproachToFloodL = null;
            if (packHydraulic.ApproachToFloodL.Value < tpsr_rmiss)
                caStage.ApproachToFloodL = packHydraulic.ApproachToFloodL.Value;
            caStage.LiquidFilmNumber = null;
            if (packHydraulic.Cl.Value < tpsr_rmiss)
                caStage.LiquidFilmNumber = packHydraulic.Cl.Value;
        }
    }
}

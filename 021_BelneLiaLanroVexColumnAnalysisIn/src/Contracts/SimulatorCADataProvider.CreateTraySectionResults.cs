/*
 * Converts one tray section's results from the Acs data object into the TraySectionResultData used
 * by the column analysis interfaces. It copies a field only when the source carries a value, so
 * any target the source leaves unset keeps whatever the new result object starts with. Once the
 * scalar fields are in place, it uses the stored start and end stage numbers to walk each stage of
 * the section. For each stage it pairs that stage's hydraulic values with the matching stage from
 * the column internals read for the configuration option key, and files the result by stage
 * number.
 */
using BelneLia.Adb;
using BelneLia.Adb.Acs;
using BelneLia.ColumnAnalysis.UserInterfaces;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;


namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
	public partial class SimulatorCADataProvider : ISimulatorCADataProvider
	{
		/// <summary>
		/// Builds a new result for the section rather than changing an existing one; the column
		/// internals are looked up from sConfigOptionKey, and the stage range comes from the source
		/// data itself.
		/// </summary>
		private TraySectionResultData MannulCreateTraySectionResults(AcsTraySectionResultData adsSctionResultdata, string sConfigOptionKey, string sectionKey)
        {
            // The internals are fetched before any copying, but they are only read later in the
            // stage loop, where cols.Stages supplies the tray definition for each stage.
            var cols = GetColumnInternalsData(sConfigOptionKey);

            // Each numeric target is set through its own Value property, so the result object must
            // already expose these holder objects when it is constructed.
            var result = new TraySectionResultData();
            // The key and name are plain references, so they are tested against null instead of
            // HasValue; a null source leaves the result's own key and name as they are.
            if (adsSctionResultdata.SectionKey != null)
            {
                result.SectionKey = adsSctionResultdata.SectionKey;
            }
            if (adsSctionResultdata.SectionName != null)
            {
                result.SectionName = adsSctionResultdata.SectionName;
            }
            // The start and end stage numbers set here later bound the per-stage loop. If either
            // is missing, that loop is skipped and no hydraulic results are added.
            if (adsSctionResultdata.StartStageNumber.HasValue)
            {
                result.StartStageNumber.Value = adsSctionResultdata.StartStageNumber.Value;
            }
            if (adsSctionResultdata.EndStageNumber.HasValue)
            {
                result.EndtStageNumber.Value = adsSctionResultdata.EndStageNumber.Value;
            }
            // The source's maximum downcomer backup and jet flood values are stored under the
            // result's Limit-named fields, which are separate from the MaximumPercent fields
            // copied just below.
            if (adsSctionResultdata.MaxDowncomerBackup.HasValue)
            {
                result.MaxDowncomerBackupLimit.Value = adsSctionResultdata.MaxDowncomerBackup.Value;
            }
            if (adsSctionResultdata.MaxPercentJetFlood.HasValue)
            {
                result.MaxPercentJetFloodLimit.Value = adsSctionResultdata.MaxPercentJetFlood.Value;
            }
            // These are the section's highest percentages of jet flood and downcomer backup, kept
            // apart from the limit values above.
            if (adsSctionResultdata.MaximumPercentJetFlood.HasValue)
            {
                result.MaximumPercentJetFlood.Value = adsSctionResultdata.MaximumPercentJetFlood.Value;
            }
            if (adsSctionResultdata.MaximumPercentDCBackup.HasValue)
            {
                result.MaximumPercentDCBackup.Value = adsSctionResultdata.MaximumPercentDCBackup.Value;
            }
            if (adsSctionResultdata.TrayNumberWithMaxDCWidth.HasValue)
            {
                result.TrayNumberWithMaxDCWidth.Value = adsSctionResultdata.TrayNumberWithMaxDCWidth.Value;
            }
            if (adsSctionResultdata.DCAreaPercentOfTotalTrayArea.HasValue)
            {
                result.DCAreaPercentOfTotalTrayArea.Value = adsSctionResultdata.DCAreaPercentOfTotalTrayArea.Value;
            }
            // The panel fields come as four named pairs, A through D, of flow path length and
            // bubbling area. Each panel is copied on its own, so a section may fill some panels
            // and leave the rest empty.
            if (adsSctionResultdata.FlowPathLengthPanelA.HasValue)
            {
                result.FlowPathLengthPanelA.Value = adsSctionResultdata.FlowPathLengthPanelA.Value;
            }
            if (adsSctionResultdata.FlowPathLengthPanelB.HasValue)
            {
                result.FlowPathLengthPanelB.Value = adsSctionResultdata.FlowPathLengthPanelB.Value;
            }
            if (adsSctionResultdata.FlowPathLengthPanelC.HasValue)
            {
                result.FlowPathLengthPanelC.Value = adsSctionResultdata.FlowPathLengthPanelC.Value;
            }
            if (adsSctionResultdata.FlowPathLengthPanelD.HasValue)
            {
                result.FlowPathLengthPanelD.Value = adsSctionResultdata.FlowPathLengthPanelD.Value;
            }
            if (adsSctionResultdata.BubblingAreaPanelA.HasValue)
            {
                result.BubblingAreaPanelA.Value = adsSctionResultdata.BubblingAreaPanelA.Value;
            }
            if (adsSctionResultdata.BubblingAreaPanelB.HasValue)
            {
                result.BubblingAreaPanelB.Value = adsSctionResultdata.BubblingAreaPanelB.Value;
            }
            if (adsSctionResultdata.BubblingAreaPanelC.HasValue)
            {
                result.BubblingAreaPanelC.Value = adsSctionResultdata.BubblingAreaPanelC.Value;
            }
            if (adsSctionResultdata.BubblingAreaPanelD.HasValue)
            {
                result.BubblingAreaPanelD.Value = adsSctionResultdata.BubblingAreaPanelD.Value;
            }
            // The cross-sectional, active and net areas are copied as given; none of them is
            // derived from the others here.
            if (adsSctionResultdata.XSectionalArea.HasValue)
            {
                result.XSectionalArea.Value = adsSctionResultdata.XSectionalArea.Value;
            }
            if (adsSctionResultdata.ActiveArea.HasValue)
            {
                result.ActiveArea.Value = adsSctionResultdata.ActiveArea.Value;
            }
            if (adsSctionResultdata.NetArea.HasValue)
            {
                result.NetArea.Value = adsSctionResultdata.NetArea.Value;
            }
            if (adsSctionResultdata.NumberofPasses.HasValue)
            {
                result.NumberofPasses.Value = adsSctionResultdata.NumberofPasses.Value;
            }
            if (adsSctionResultdata.WeirLoadMinimum.HasValue)
            {
                result.WeirLoadMinimum.Value = adsSctionResultdata.WeirLoadMinimum.Value;
            }
            if (adsSctionResultdata.WeirLoadMaximum.HasValue)
            {
                result.WeirLoadMaximum.Value = adsSctionResultdata.WeirLoadMaximum.Value;
            }
            if (adsSctionResultdata.NumberOfHoles.HasValue)
            {
                result.NumberOfHoles.Value = adsSctionResultdata.NumberOfHoles.Value;
            }
            // Section totals for height, pressure drop and head loss are copied as reported by the
            // source, with no change of units.
            if (adsSctionResultdata.SectionTotalHeight.HasValue)
            {
                result.SectionTotalHeight.Value = adsSctionResultdata.SectionTotalHeight.Value;
            }
            if (adsSctionResultdata.SectionTotalPressureDrop.HasValue)
            {
                result.SectionTotalPressureDrop.Value = adsSctionResultdata.SectionTotalPressureDrop.Value;
            }
            if (adsSctionResultdata.TotalPressureDrop_HeadLoss.HasValue)
            {
                result.TotalPressureDrop_HeadLoss.Value = adsSctionResultdata.TotalPressureDrop_HeadLoss.Value;
            }
            if (adsSctionResultdata.TrayNumberWithMaxDCWidth.HasValue)
            {
                result.TrayNumberWithMaxDCWidth.Value = adsSctionResultdata.TrayNumberWithMaxDCWidth.Value;
            }
            if (adsSctionResultdata.TrayNumberWidthMaxJetFlood.HasValue)
            {
                result.TrayNumberWidthMaxJetFlood.Value = adsSctionResultdata.TrayNumberWidthMaxJetFlood.Value;
            }
            if (adsSctionResultdata.TrayNumberWidthMaxDCBackup.HasValue)
            {
                result.TrayNumberWidthMaxDCBackup.Value = adsSctionResultdata.TrayNumberWidthMaxDCBackup.Value;
            }
            if (adsSctionResultdata.SectionResidenceTime.HasValue)
            {
                result.SectionResidenceTime.Value = adsSctionResultdata.SectionResidenceTime.Value;
            }
            // Diameter is tested against null rather than HasValue, and its Value is cast to
            // double before storing, unlike the neighbouring fields that copy their values
            // unchanged.
            if (adsSctionResultdata.Diameter != null)
            {
                result.Diameter.Value = (double)adsSctionResultdata.Diameter.Value;
            }
            if (adsSctionResultdata.TraySpacing.HasValue)
            {
                result.TraySpacing.Value = adsSctionResultdata.TraySpacing.Value;
            }
            if (adsSctionResultdata.TrayNumberWithMaxSideWeirLoading.HasValue)
            {
                result.TrayNumberWithMaxSideWeirLoading.Value = adsSctionResultdata.TrayNumberWithMaxSideWeirLoading.Value;
            }
            // This flag goes onto a plain property, not through a Value holder, so when the source
            // has no value the result keeps its default.
            if (adsSctionResultdata.IsSideWeirLoadingBiggerThanAllowableWeirLoading.HasValue)
            {
                result.IsSideWeirLoadingBiggerThanAllowableWeirLoading = adsSctionResultdata.IsSideWeirLoadingBiggerThanAllowableWeirLoading.Value;
            }
            if (adsSctionResultdata.MaxSideWeirLoading.HasValue)
            {
                result.MaxSideWeirLoading.Value = adsSctionResultdata.MaxSideWeirLoading.Value;
            }
            result.TrayNumberWidthMaxJetFlood.Value = adsSctionResultdata.LimitingStage;
            if (adsSctionResultdata.MaxeWeirLoading.HasValue)
            {
                result.MaxeWeirLoading.Value = adsSctionResultdata.MaxeWeirLoading.Value;
            }
            // Each maximum below is paired with a TrayNumberWith field naming the tray where it
            // occurs. Each of the two is copied separately, so one may be set without the other.
            if (adsSctionResultdata.MaxAeratedHeightOverWeir.HasValue)
            {
                result.MaxAeratedHeightOverWeir.Value = adsSctionResultdata.MaxAeratedHeightOverWeir.Value;
            }
            if (adsSctionResultdata.MaxApproachToSystemLimit.HasValue)
            {
                result.MaxApproachToSystemLimit.Value = adsSctionResultdata.MaxApproachToSystemLimit.Value;
            }
            if (adsSctionResultdata.MaxCsBasedOnActiveArea.HasValue)
            {
                result.MaxCsBasedOnActiveArea.Value = adsSctionResultdata.MaxCsBasedOnActiveArea.Value;
            }
            if (adsSctionResultdata.TrayNumberWithMaxWeirLoading.HasValue)
            {
                result.TrayNumberWithMaxWeirLoading.Value = adsSctionResultdata.TrayNumberWithMaxWeirLoading.Value;
            }
            if (adsSctionResultdata.TrayNumberWithMaxDownComerLoading.HasValue)
            {
                result.TrayNumberWithMaxDownComerLoading.Value = adsSctionResultdata.TrayNumberWithMaxDownComerLoading.Value;
            }
            if (adsSctionResultdata.TrayNumberWithMaxAeratedHeightOverWeir.HasValue)
            {
                result.TrayNumberWithMaxAeratedHeightOverWeir.Value = adsSctionResultdata.TrayNumberWithMaxAeratedHeightOverWeir.Value;
            }
            if (adsSctionResultdata.TrayNumberWithMaxApproachToSystemLimit.HasValue)
            {
                result.TrayNumberWithMaxApproachToSystemLimit.Value = adsSctionResultdata.TrayNumberWithMaxApproachToSystemLimit.Value;
            }
            if (adsSctionResultdata.TrayNumberWithMaxCsBasedOnActiveArea.HasValue)
            {
                result.TrayNumberWithMaxCsBasedOnActiveArea.Value = adsSctionResultdata.TrayNumberWithMaxCsBasedOnActiveArea.Value;
            }
            // The weeping stages are assigned as a whole rather than through Value, and only when
            // the source list is not null.
            if (adsSctionResultdata.StagesWithWeeping != null)
            {
                result.StagesWithWeeping= adsSctionResultdata.StagesWithWeeping;
            }
            // The MD-prefixed source fields go to targets that mostly add an underscore after MD;
            // the downcomer geometry fields further down keep the source name as it is.
            if (adsSctionResultdata.MDTotalWeirLength.HasValue)
            {
                result.MD_TotalWeirLength.Value = adsSctionResultdata.MDTotalWeirLength.Value;
            }
            if (adsSctionResultdata.MDAverageFlowPathLength.HasValue)
            {
                result.MD_AverageFlowPathLength.Value = adsSctionResultdata.MDAverageFlowPathLength.Value;
            }
            if (adsSctionResultdata.MDTotalDCArea.HasValue)
            {
                result.MD_TotalDCArea.Value = adsSctionResultdata.MDTotalDCArea.Value;
            }
            if (adsSctionResultdata.MDLiquidExitArea.HasValue)
            {
                result.MD_LiquidExitArea.Value = adsSctionResultdata.MDLiquidExitArea.Value;
            }
            if (adsSctionResultdata.MDDowncomerEndGap.HasValue)
            {
                result.MDDowncomerEndGap.Value = adsSctionResultdata.MDDowncomerEndGap.Value;
            }
            if (adsSctionResultdata.MDDowncomerWidth.HasValue)
            {
                result.MDDowncomerWidth.Value = adsSctionResultdata.MDDowncomerWidth.Value;
            }
            if (adsSctionResultdata.MDDowncomerSpacing.HasValue)
            {
                result.MDDowncomerSpacing.Value = adsSctionResultdata.MDDowncomerSpacing.Value;
            }
            if (adsSctionResultdata.MDDowncomerHeight.HasValue)
            {
                result.MDDowncomerHeight.Value = adsSctionResultdata.MDDowncomerHeight.Value;
            }
            // The source's MD downcomer count is stored in NumberofDowncomers, which has no MD
            // prefix on the result side.
            if (adsSctionResultdata.MDNumberOfDowncomers.HasValue)
            {
                result.NumberofDowncomers.Value = adsSctionResultdata.MDNumberOfDowncomers.Value;
            }
            if (adsSctionResultdata.MDWeirHeight.HasValue)
            {
                result.MDWeirHeight.Value = adsSctionResultdata.MDWeirHeight.Value;
            }
            if (adsSctionResultdata.OpenAreaRatio.HasValue)
            {
                result.OpenAreaRatio.Value = adsSctionResultdata.OpenAreaRatio.Value;
            }
            if (adsSctionResultdata.ClearLiquidHeight.HasValue)
            {
                result.ClearLiquidHeight.Value = adsSctionResultdata.ClearLiquidHeight.Value;
            }
            if (adsSctionResultdata.TotalDCArea.HasValue)
            {
                result.TotalDCArea.Value = adsSctionResultdata.TotalDCArea.Value;
            }
            if (adsSctionResultdata.TotalLiquidExitArea.HasValue)
            {
                result.TotalLiquidExitArea.Value = adsSctionResultdata.TotalLiquidExitArea.Value;
            }
            if (adsSctionResultdata.TotalWeirLength.HasValue)
            {
                result.TotalWeirLength.Value = adsSctionResultdata.TotalWeirLength.Value;
            }
            if (adsSctionResultdata.DowncomerHeight.HasValue)
            {
                result.DowncomerHeight.Value = adsSctionResultdata.DowncomerHeight.Value;
            }
            if (adsSctionResultdata.WeirHeight.HasValue)
            {
                result.WeirHeight.Value = adsSctionResultdata.WeirHeight.Value;
            }

            // The three custom valve fields (count, lift and thickness) follow the same pattern as
            // the rest and are copied only when present.
            if (adsSctionResultdata.CustomValveNumbers.HasValue)
            {
                result.CustomValveNumbers.Value = adsSctionResultdata.CustomValveNumbers.Value;
            }

            if (adsSctionResultdata.CustomValveLift.HasValue)
            {
                result.CustomValveLift.Value = adsSctionResultdata.CustomValveLift.Value;
            }

            if (adsSctionResultdata.CustomValveThickness.HasValue)
            {
                result.CustomValveThickness.Value = adsSctionResultdata.CustomValveThickness.Value;
            }
            // The check reads the result rather than the source, so the range used is exactly what
            // the copies above stored.
            if (!result.EndtStageNumber.IsEmpty() && !result.StartStageNumber.IsEmpty())
            {
                // The range includes both ends: a section from stage 3 to stage 7 gives 7 - 3 + 1
                // = 5 passes. If the end is below the start, numStages is zero or negative and the
                // loop body never runs.
                int numStages = result.EndtStageNumber.Value - result.StartStageNumber.Value + 1;
                // stageNum tracks the actual stage number, while i only counts the passes.
                int stageNum = result.StartStageNumber.Value;
                for (int i = 0; i < numStages; i++)
                {
                    // The hydraulic values are looked up by stage number, not by position within
                    // the section, so stage 3 is asked for as 3.
                    AcsColumnAnalysisStage adsStageHydraulicData = adsSctionResultdata.HydraulicResults.CAStageHydraulicValues.ValueAt(stageNum);
                    // A stage with no hydraulic values is skipped without an entry, but stageNum
                    // still moves on so the following stages line up.
                    if (adsStageHydraulicData != null)
                    {
                        // cols.Stages is indexed from zero while stage numbers start at one, so
                        // stage 3 uses cols.Stages[2]. Every stage in the range needs a matching
                        // entry in the internals.
                        TrayHydraulicPerformance hydraulicData = new TrayHydraulicPerformance(cols.Stages[stageNum - 1]);
                        // The helper receives the stage number, the source stage values and the
                        // new performance object, which it fills in before the object is stored.
                        PopulateHydraulicStageProfile(stageNum, adsStageHydraulicData, hydraulicData);
                        // Entries are keyed by stage number, and each pass uses a different
                        // stageNum, so one call never adds the same key twice.
                        result.HydraulicResults.Add(stageNum, hydraulicData);
                    }
                    // The increment sits outside the null check so that skipped stages still
                    // advance the stage number.
                    stageNum++;
                }
            }

            // The caller gets the filled result, including a hydraulic entry for every stage in
            // range that had values.
            return result;
        }


	}
}

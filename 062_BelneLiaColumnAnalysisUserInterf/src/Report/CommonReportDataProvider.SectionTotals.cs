/*
 * Builds report content for a column section: a three-column property, value and unit table of
 * design parameters and calculation methods for either tray or packing section input, plus static
 * helpers over tray results. GetSectionDPCM chooses its branch by the runtime type of the section
 * input, and the tray branch also resolves host application info from the shared Unity container.
 * The helpers total section height, pressure drop and downcomer residence time, and find the stage
 * number of the tray holding the largest value at a given SummaryInfo index.
 */
namespace BelneLia.ColumnAnalysis.UserInterfaces.Report
{
	using Contracts;
	using Properties;

	using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;

	using Microsoft.Practices.Unity;

	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;

	public partial class CommonReportDataProvider : IReportDataProvider, IDisposable
	{
		/// <summary>
		/// The three columns are always added, so input that is neither tray nor packing data
		/// yields an empty table with headers. Rows appear in the order the
		/// AppendVariableIntoPVUTable calls run, so moving a call moves its row in the report.
		/// </summary>
		public virtual DataTable GetSectionDPCM(SectionContext context)
		{
			DataTable result = new DataTable();
			result.Columns.Add(Resources.Report_TableHeader_Property);
			result.Columns.Add(Resources.Report_TableHeader_Value);
			result.Columns.Add(ReportResources.Report_Unit);

			var sd = context.SectionInput as CATraySectionData;
			if (sd != null)
			{
				bool isDualFlow = false;
				var customSD = sd as CACustomTraySectionData;
				// Only custom tray data can be dual flow, and only when its layout exists and its
				// HasDC value is not 1. Dual flow drops the sizing, downcomer backup, weir load
				// and aeration multiplier rows below.
				if (customSD != null && customSD.TrayLayout != null && customSD.TrayLayout.HasDC.Value != 1)
				{
					isDualFlow = true;
				}

				InternalsTypeEnum trayType = sd.InternalType;
				if (!isDualFlow && sd.CalculationMode == CalculationMode.Sizing)
				{
					AppendVariableIntoPVUTable(result, ReportResources.Report_PercentJetFlood, sd.PercentJetFloodForDesign);
				}

				// The container is queried on every tray report; a null result only hides the jet
				// flood limit row.
				var applicationInfo = _unityContainer.Resolve<IHostApplicationInfo>();
				// The jet flood limit row is shown only inside LanroVex and only when that limit
				// is enabled.
				if (applicationInfo != null && applicationInfo.HostApplicationType == ApplicationType.LanroVex && sd.PercentJetFloodLimit.IsEnabled)
				{
					AppendVariableIntoPVUTable(result, ReportResources.Report_LimitJetFlood, sd.PercentJetFloodLimit);
				}

				if (!isDualFlow && sd.CalculationMode == CalculationMode.Sizing)
				{
					AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_CH_MinimumDCAreaPercent, sd.MinimumDCAreaPercentOfTotalTrayArea);
					AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_CH_DowncomerDesignBasis, sd.DowncomerDesignBasis);
				}

				AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_CH_MaximumPressureDrop, sd.MaximumPressureDrop);
				AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_CH_MaxPercentJetFlood, sd.MaxPercentJetFlood);
				if (!isDualFlow)
				{
					AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_CH_MaxDowncomerBackup, sd.MaxDowncomerBackup);
				}

				if (trayType == InternalsTypeEnum.Bubble_Cap || trayType == InternalsTypeEnum.Sieve)
				{
					AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_CH_MaximumFractionalEntrainment, sd.MaximumFractionalEntrainment);
				}
				if (!isDualFlow)
				{
					AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_CH_WeirLoadMinimum, sd.WeirLoadMinimum);
					AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_CH_WeirLoadMaximum, sd.WeirLoadMaximum);
				}

				// The stored limit is multiplied by 100 before it is appended, so 0.8 is shown as
				// 80, and a plain number is passed here instead of the section variable.
				AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_CH_Warning_status, sd.WarningStatusLimit.Value * 100.0);
				AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_CH_SystemFoamingFactor, sd.SystemFoamingFactor);
				if (!isDualFlow)
				{
					AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_CH_AerationFactorMultiplier, sd.AerationFactorMultiplier);
				}

				AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_CH_OverDesignFactor, sd.OverdesignFactor);
				AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_CH_OverallSectionEfficiency, sd.SectionEfficiency);
				if (sd.OverideDowncomerFrothDensity)
				{
					AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_Override_froth_density, sd.DowncomerFrothDensity);
				}

				if (trayType == InternalsTypeEnum.Sieve)
				{
					// Enum values are turned into display text through GetEnumText. Only sieve
					// trays get the weep method row, while bubble cap and sieve trays both get the
					// flooding and downcomer loading method rows.
					AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_CH_WeepCalculationMethod, GetEnumText<WeepCalculationMethodEnum>(sd.WeepCalculationMethod.Value));
				}
				if (trayType == InternalsTypeEnum.Bubble_Cap || trayType == InternalsTypeEnum.Sieve)
				{
					AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_CH_FloodingCalculationMethod, GetEnumText<FloodingCalculationMethodSieveEnum>(sd.FloodingCalculationMethod.Value));
				}
				if (trayType == InternalsTypeEnum.Bubble_Cap || trayType == InternalsTypeEnum.Sieve)
				{
					AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_CH_MaximumDowncomerLoadingMethod, GetEnumText<MaximumDowncomerLoadingMethodEnum>(sd.MaximumDowncomerLoadingMethod.Value));
				}

				AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_DryPressureDropMultiplier, sd.DryDPMultiplier);
			}
			else
			{
				var packsd = context.SectionInput as CAPackingSectionData;
				if (packsd != null)
				{
					// Exactly one capacity row is written: the approach to maximum capacity for
					// ByFlooding, and the design capacity factor for any other option.
					if (packsd.PackCapacityOption == PackCapacityOptionEnum.ByFlooding)
					{
						AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_Packing_FAMC, packsd.FloodingApproachToMaxCapacity);
					}
					else
					{
						AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_Packing_factor, packsd.DesignCapacityFactor);
					}

					AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_Packing_factorAtFlooding, packsd.CapacityFactorFlooding);
					AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_Packing_FoamingFactor, packsd.SystemFoamingFactor);
					AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_Packing_OverDesign, packsd.OverDesignFactor);
					AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_Packing_MinLiquidFlow, packsd.MinimumLiquidFlowRatePerArea);
					AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_Packing_PD, packsd.PressureDropAtFlood);
					AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_Packing_AllowablePD, packsd.MaximumPressureDropPerHeight);
					AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_Packing_MinPD, packsd.MinimumPressureDropPerHeight);
					AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_Packing_Curves, packsd.NumberOfCurves);
					AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_Packing_StatusLimit, packsd.WarningStatusToLimit);

					// An empty method adds no row. The row is added when the method is User,
					// compared culture-invariantly, or otherwise only when the vendor string
					// matches neither of the two vendor strings tested.
					if (!packsd.PressureDropMethod.IsEmpty())
					{
						if (packsd.PressureDropMethod.EnumString.Equals(PackPressureDropCalculationMethodEnum.User.ToString(), StringComparison.InvariantCulture))
						{
							AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_Packing_PDCM, packsd.PressureDropMethod);
						}
						else if (packsd.PackingVendor.EnumString != "RASCHIG" && packsd.PackingVendor.EnumString != "SULZER")
						{
							AppendVariableIntoPVUTable(result, ReportResources.Report_DPCM_Packing_PDCM, packsd.PressureDropMethod);
						}
					}
				}
			}

			return result;
		}

		private static double GetSectionTotalHeight(CATraySectionData sd)
		{
			// The stage count is inclusive and ignores stage order: spacing 0.6 with stages 5 to
			// 12, or 12 to 5, gives (7 + 1) × 0.6 = 4.8.
			return sd.TraySpacing.Value * (Math.Abs(sd.EndingStage.Value - sd.StartStage.Value) + 1);
		}

		/// <summary>
		/// A null result, a null dictionary or an empty dictionary all give 0; otherwise every
		/// tray's total pressure drop is added.
		/// </summary>
		private static double GetSectionTotalPressureDrop(TraySectionResultData result)
		{
			double sectionact = 0;
			if (result != null && result.HydraulicResults != null)
			{
				foreach (KeyValuePair<int, TrayHydraulicPerformance> item in result.HydraulicResults)
				{
					sectionact += item.Value.TotalPressureDrop.Value;
				}
			}

			return sectionact;
		}

		private static double GetSectionTotalResidenceTime(TraySectionResultData result)
		{
			double resultact = 0;
			if (result != null && result.HydraulicResults != null)
			{
				foreach (KeyValuePair<int, TrayHydraulicPerformance> item in result.HydraulicResults)
				{
					// Values at or above 1.0e35 are left out, and NaN fails the comparison and is
					// left out too. For example, 2, 3 and 1e36 sum to 5.
					if (item.Value.AverageDCResidenceTime.Value < 1.0e35)
					{
						resultact += item.Value.AverageDCResidenceTime.Value;
					}
				}
			}

			return resultact;
		}

		/// <summary>
		/// Trays are scanned in list order, reading SummaryInfo index 64. A null tray or one with a
		/// short list is skipped but still takes its position, so the stage number is the lower of
		/// start and ending stage plus the list index. Only a strictly larger value replaces the
		/// best, so ties keep the earlier tray: start 10, end 3 and values 0.5, 0.9, 0.9 give 3 + 1
		/// = 4. It returns null when no tray can be read.
		/// </summary>
		private static int? FindTrayNumberWithMaxJetFlood(CATraySectionData sd, TraySectionResultData result)
		{
			if (result != null && result.DiagramSectionData != null && result.DiagramSectionData.Trays != null && result.DiagramSectionData.Trays.Count > 0)
			{
				// NaN marks that no value has been read yet. If the first readable value is itself
				// NaN, the next readable tray replaces it, and if every value is NaN the method
				// returns null.
				double max = double.NaN;
				int minTrayNo = Math.Min(sd.StartStage.Value, sd.EndingStage.Value);
				int currNo = minTrayNo;
				var trays = result.DiagramSectionData.Trays;
				for (int i = 0; i < trays.Count; i++)
				{
					var item = trays[i];
					if (item != null && item.ReturnData != null && item.ReturnData.SummaryInfo != null && item.ReturnData.SummaryInfo.Count > 64)
					{
						double val = trays[i].ReturnData.SummaryInfo[64];
						if (double.IsNaN(max))
						{
							max = val;
							currNo = minTrayNo + i;
						}
						else if (val > max)
						{
							max = val;
							currNo = minTrayNo + i;
						}
					}
				}

				if (!double.IsNaN(max))
				{
					return currNo;
				}
			}

			return null;
		}

		/// <summary>
		/// This scan matches the jet flood search but reads SummaryInfo index 67, with the same
		/// skipping, numbering, tie and NaN rules.
		/// </summary>
		private static int? FindTrayNumberWidthMaxDCBackup(CATraySectionData sd, TraySectionResultData result)
		{
			if (result != null && result.DiagramSectionData != null && result.DiagramSectionData.Trays != null && result.DiagramSectionData.Trays.Count > 0)
			{
				double max = double.NaN;
				int minTrayNo = Math.Min(sd.StartStage.Value, sd.EndingStage.Value);
				int currNo = minTrayNo;
				var trays = result.DiagramSectionData.Trays;
				for (int i = 0; i < trays.Count; i++)
				{
					var item = trays[i];
					if (item != null && item.ReturnData != null && item.ReturnData.SummaryInfo != null && item.ReturnData.SummaryInfo.Count > 67)
					{
						double val = trays[i].ReturnData.SummaryInfo[67];
						if (double.IsNaN(max))
						{
							max = val;
							currNo = minTrayNo + i;
						}
						else if (val > max)
						{
							max = val;
							currNo = minTrayNo + i;
						}
					}
				}

				if (!double.IsNaN(max))
				{
					return currNo;
				}
			}

			return null;
		}
	}
}

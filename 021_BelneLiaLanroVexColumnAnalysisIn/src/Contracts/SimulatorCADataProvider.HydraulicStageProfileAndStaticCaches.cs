/*
 * Copies per-tray hydraulic results from a column block into the column-analysis display model. It
 * also loads the column-internals result XML for one run section and maps packing-database labels
 * to indexes. GetColumnInternalLevelResultData splits a config option key into an owner id and a
 * section id, then resolves the owner through a custom action on the case to a block name. It then
 * fetches that block's stored result for the section and deserializes its XML. The static
 * dictionaries and flags belong to the class rather than to an instance, so every provider in the
 * process reads and writes the same values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.CydaRa;
using BelneLia.LanroVex.ColumnAnalysisIntegration.Forms;
using BelneLia.LanroVex.Happ;
using BelneLia.Adb.Acs;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
	public partial class SimulatorCADataProvider:ISimulatorCADataProvider
	{
		/// <summary>
		/// Moves each non-null value from the block stage onto the matching Value of caStage. A
		/// null source leaves that target untouched, so a reused caStage keeps its earlier value
		/// for that quantity. If either argument is null the call does nothing, and not even the
		/// tray number is written.
		/// </summary>
		public void PopulateHydraulicStageProfile(int stageNumber, AcsColumnAnalysisStage adsTrayHydraulic, TrayHydraulicPerformance caStage)
		{
			if (adsTrayHydraulic == null || caStage == null)
				return;
			// The tray number comes from the caller rather than from the block result, and it is
			// the only field written without a check.
			caStage.TrayNumber.Value = stageNumber;
			// Each null check guards the cast below it, since casting a null source value to
			// double would throw.
			if (adsTrayHydraulic.MassLiquidRate != null)
				caStage.MassLiquidRate.Value = (double) adsTrayHydraulic.MassLiquidRate;
			if (adsTrayHydraulic.VolumetricLiquidRate != null)
				caStage.VolumetricLiquidRate.Value = (double) adsTrayHydraulic.VolumetricLiquidRate;
			if (adsTrayHydraulic.MassVaporRate != null)
				caStage.MassVaporRate.Value = (double) adsTrayHydraulic.MassVaporRate;
			if (adsTrayHydraulic.VolumetricVaporRate != null)
				caStage.VolumetricVaporRate.Value = (double) adsTrayHydraulic.VolumetricVaporRate;
			if (adsTrayHydraulic.MassRatePerUnitColumnArea != null)
				caStage.MassRatePerUnitColumnArea.Value = (double) adsTrayHydraulic.MassRatePerUnitColumnArea;
			if (adsTrayHydraulic.VolumeRatePerUnitColumnArea != null)
				caStage.VolumeRatePerUnitColumnArea.Value = (double) adsTrayHydraulic.VolumeRatePerUnitColumnArea;
			if (adsTrayHydraulic.FsBasedOnNetArea != null)
				caStage.FsBasedOnNetArea.Value = (double) adsTrayHydraulic.FsBasedOnNetArea;
			if (adsTrayHydraulic.FsBasedOnBubblingArea != null)
				caStage.FsBasedOnBubblingArea.Value = (double) adsTrayHydraulic.FsBasedOnBubblingArea;
			if (adsTrayHydraulic.CsBasedOnNetArea != null)
				caStage.CsBasedOnNetArea.Value = (double) adsTrayHydraulic.CsBasedOnNetArea;
			if (adsTrayHydraulic.CsBasedOnBubblingArea != null)
				caStage.CsBasedOnBubblingArea.Value = (double) adsTrayHydraulic.CsBasedOnBubblingArea;
			if (adsTrayHydraulic.FlowParameter != null)
				caStage.FlowParameter.Value = (double) adsTrayHydraulic.FlowParameter;
			if (adsTrayHydraulic.ApproachToJetFlood != null)
				caStage.ApproachToJetFlood.Value = (double) adsTrayHydraulic.ApproachToJetFlood;
			if (adsTrayHydraulic.DryPressureDrop != null)
				caStage.DryPressureDrop.Value = (double) adsTrayHydraulic.DryPressureDrop;
			if (adsTrayHydraulic.TotalPressureDrop != null)
				caStage.TotalPressureDrop.Value = (double) adsTrayHydraulic.TotalPressureDrop;
			// The source names here end in _HLoss while the targets end in _HeadLoss, so these two
			// pairs are not name-identical.
			if (adsTrayHydraulic.DryPressureDrop_HLoss != null)
				caStage.DryPressureDrop_HeadLoss.Value = (double) adsTrayHydraulic.DryPressureDrop_HLoss;
			if (adsTrayHydraulic.TotalPressureDrop_HLoss != null)
				caStage.TotalPressureDrop_HeadLoss.Value = (double) adsTrayHydraulic.TotalPressureDrop_HLoss;
			if (adsTrayHydraulic.DowncomerBackup != null)
				caStage.DowncomerBackup.Value = (double) adsTrayHydraulic.DowncomerBackup;
			if (adsTrayHydraulic.FractionalDowncomerBackup != null)
				caStage.FractionalDowncomerBackup.Value = (double) adsTrayHydraulic.FractionalDowncomerBackup;
			if (adsTrayHydraulic.SideDCExitVelocity != null)
				caStage.SideDCExitVelocity.Value = (double) adsTrayHydraulic.SideDCExitVelocity;
			if (adsTrayHydraulic.CenterDCExitVelocity != null)
				caStage.CenterDCExitVelocity.Value = (double) adsTrayHydraulic.CenterDCExitVelocity;
			if (adsTrayHydraulic.OffCenterDCExitVelocity != null)
				caStage.OffCenterDCExitVelocity.Value = (double) adsTrayHydraulic.OffCenterDCExitVelocity;
			if (adsTrayHydraulic.ApproachToSystemLimit != null)
				caStage.ApproachToSystemLimit.Value = (double) adsTrayHydraulic.ApproachToSystemLimit;
			if (adsTrayHydraulic.HeightOverTheWeir != null)
				caStage.HeightOverTheWeir.Value = (double) adsTrayHydraulic.HeightOverTheWeir;
			if (adsTrayHydraulic.SideDCVolume != null)
				caStage.SideDCVolume.Value = (double) adsTrayHydraulic.SideDCVolume;
			if (adsTrayHydraulic.SideDCResidenceTime != null)
				caStage.SideDCResidenceTime.Value = (double) adsTrayHydraulic.SideDCResidenceTime;
			if (adsTrayHydraulic.SideDCApparentResidenceTime != null)
				caStage.SideDCApparentResidenceTime.Value = (double) adsTrayHydraulic.SideDCApparentResidenceTime;
			if (adsTrayHydraulic.CenterDCVolume != null)
				caStage.CenterDCVolume.Value = (double) adsTrayHydraulic.CenterDCVolume;
			if (adsTrayHydraulic.CenterDCResidenceTime != null)
				caStage.CenterDCResidenceTime.Value = (double) adsTrayHydraulic.CenterDCResidenceTime;
			if (adsTrayHydraulic.CenterDCApparentResidenceTime != null)
				caStage.CenterDCApparentResidenceTime.Value = (double) adsTrayHydraulic.CenterDCApparentResidenceTime;
			if (adsTrayHydraulic.OffCenterDCVolume != null)
				caStage.OffCenterDCVolume.Value = (double) adsTrayHydraulic.OffCenterDCVolume;
			if (adsTrayHydraulic.OffCenterDCResidenceTime != null)
				caStage.OffCenterDCResidenceTime.Value = (double) adsTrayHydraulic.OffCenterDCResidenceTime;
			// Here and for the two weir loadings below, the source is spelled Offcenter with a
			// lowercase c, while the targets use OffCenter.
			if (adsTrayHydraulic.OffcenterDCApparentResidenceTime != null)
				caStage.OffCenterDCApparentResidenceTime.Value = (double) adsTrayHydraulic.OffcenterDCApparentResidenceTime;
			if (adsTrayHydraulic.SideDCVelocityTop != null)
				caStage.SideDCVelocityTop.Value = (double) adsTrayHydraulic.SideDCVelocityTop;
			if (adsTrayHydraulic.SideDCVelocityBottom != null)
				caStage.SideDCVelocityBottom.Value = (double) adsTrayHydraulic.SideDCVelocityBottom;
			if (adsTrayHydraulic.CenterDCVelocityTop != null)
				caStage.CenterDCVelocityTop.Value = (double) adsTrayHydraulic.CenterDCVelocityTop;
			if (adsTrayHydraulic.CenterDCVelocityBottom != null)
				caStage.CenterDCVelocityBottom.Value = (double) adsTrayHydraulic.CenterDCVelocityBottom;
			if (adsTrayHydraulic.OffCenterDCVelocityTop != null)
				caStage.OffCenterDCVelocityTop.Value = (double) adsTrayHydraulic.OffCenterDCVelocityTop;
			if (adsTrayHydraulic.OffCenterDCVelocityBottom != null)
				caStage.OffCenterDCVelocityBottom.Value = (double) adsTrayHydraulic.OffCenterDCVelocityBottom;
			if (adsTrayHydraulic.UnaeratedDowncomerBackup != null)
				caStage.UnaeratedDowncomerBackup.Value = (double) adsTrayHydraulic.UnaeratedDowncomerBackup;
			if (adsTrayHydraulic.UnaeratedFractionalBackup != null)
				caStage.UnaeratedFractionalBackup.Value = (double) adsTrayHydraulic.UnaeratedFractionalBackup;
			if (adsTrayHydraulic.UnaeratedHeightOverWeir != null)
				caStage.UnaeratedHeightOverWeir.Value = (double) adsTrayHydraulic.UnaeratedHeightOverWeir;
			if (adsTrayHydraulic.TrayLiquidFrothDensity != null)
				caStage.TrayLiquidFrothDensity.Value = (double) adsTrayHydraulic.TrayLiquidFrothDensity;
			if (adsTrayHydraulic.DowncomerFrothDensity != null)
				caStage.DowncomerFrothDensity.Value = (double) adsTrayHydraulic.DowncomerFrothDensity;
			if (adsTrayHydraulic.SideWeirLoading != null)
				caStage.SideWeirLoading.Value = (double) adsTrayHydraulic.SideWeirLoading;
			if (adsTrayHydraulic.CenterWeirLoading != null)
				caStage.CenterWeirLoading.Value = (double) adsTrayHydraulic.CenterWeirLoading;
			if (adsTrayHydraulic.OffcenterInsideWeirLoading != null)
				caStage.OffCenterInsideWeirLoading.Value = (double) adsTrayHydraulic.OffcenterInsideWeirLoading;
			if (adsTrayHydraulic.OffcenterOutsideWeirLoading != null)
				caStage.OffCenterOutsideWeirLoading.Value = (double) adsTrayHydraulic.OffcenterOutsideWeirLoading;
			// The MD fields come as Longest, Median and Shortest triples. Each member is copied on
			// its own, so one can be updated while its siblings keep prior values.
			if (adsTrayHydraulic.MDLongestDCExitVelocity != null)
				caStage.MDLongestDCExitVelocity.Value = (double) adsTrayHydraulic.MDLongestDCExitVelocity;
			if (adsTrayHydraulic.MDMedianDCExitVelocity != null)
				caStage.MDMedianDCExitVelocity.Value = (double) adsTrayHydraulic.MDMedianDCExitVelocity;
			if (adsTrayHydraulic.MDShortestDCExitVelocity != null)
				caStage.MDShortestDCExitVelocity.Value = (double) adsTrayHydraulic.MDShortestDCExitVelocity;
			if (adsTrayHydraulic.MDLongestDCVolume != null)
				caStage.MDLongestDCVolume.Value = (double) adsTrayHydraulic.MDLongestDCVolume;
			if (adsTrayHydraulic.MDMedianDCVolume != null)
				caStage.MDMedianDCVolume.Value = (double) adsTrayHydraulic.MDMedianDCVolume;
			if (adsTrayHydraulic.MDShortestDCVolume != null)
				caStage.MDShortestDCVolume.Value = (double) adsTrayHydraulic.MDShortestDCVolume;
			if (adsTrayHydraulic.MDLongestDCResidenceTime != null)
				caStage.MDLongestDCResidenceTime.Value = (double) adsTrayHydraulic.MDLongestDCResidenceTime;
			if (adsTrayHydraulic.MDMedianDCResidenceTime != null)
				caStage.MDMedianDCResidenceTime.Value = (double) adsTrayHydraulic.MDMedianDCResidenceTime;
			if (adsTrayHydraulic.MDShortestDCResidenceTime != null)
				caStage.MDShortestDCResidenceTime.Value = (double) adsTrayHydraulic.MDShortestDCResidenceTime;
			if (adsTrayHydraulic.MDLongestDCApparentResidenceTime != null)
				caStage.MDLongestDCApparentResidenceTime.Value = (double) adsTrayHydraulic.MDLongestDCApparentResidenceTime;
			if (adsTrayHydraulic.MDMedianDCApparentResidenceTime != null)
				caStage.MDMedianDCApparentResidenceTime.Value = (double) adsTrayHydraulic.MDMedianDCApparentResidenceTime;
			if (adsTrayHydraulic.MDShortestDCApparentResidenceTime != null)
				caStage.MDShortestDCApparentResidenceTime.Value = (double) adsTrayHydraulic.MDShortestDCApparentResidenceTime;
			if (adsTrayHydraulic.MDLongestDCVelocityTop != null)
				caStage.MDLongestDCVelocityTop.Value = (double) adsTrayHydraulic.MDLongestDCVelocityTop;
			if (adsTrayHydraulic.MDMedianDCVelocityTop != null)
				caStage.MDMedianDCVelocityTop.Value = (double) adsTrayHydraulic.MDMedianDCVelocityTop;
			if (adsTrayHydraulic.MDShortestDCVelocityTop != null)
				caStage.MDShortestDCVelocityTop.Value = (double) adsTrayHydraulic.MDShortestDCVelocityTop;
			if (adsTrayHydraulic.MDLongestDCChokeFlood != null)
				caStage.MDLongestDCChokeFlood.Value = (double) adsTrayHydraulic.MDLongestDCChokeFlood;
			if (adsTrayHydraulic.MDMedianDCChokeFlood != null)
				caStage.MDMedianDCChokeFlood.Value = (double) adsTrayHydraulic.MDMedianDCChokeFlood;
			if (adsTrayHydraulic.MDShortestDCChokeFlood != null)
				caStage.MDShortestDCChokeFlood.Value = (double) adsTrayHydraulic.MDShortestDCChokeFlood;
			// The Average and Total figures are copied as delivered; no averaging or summing
			// happens here.
			if (adsTrayHydraulic.AverageDCExitVelocity != null)
				caStage.AverageDCExitVelocity.Value = (double) adsTrayHydraulic.AverageDCExitVelocity;
			if (adsTrayHydraulic.TotalDCVolume != null)
				caStage.TotalDCVolume.Value = (double) adsTrayHydraulic.TotalDCVolume;
			if (adsTrayHydraulic.AverageDCResidenceTime != null)
				caStage.AverageDCResidenceTime.Value = (double) adsTrayHydraulic.AverageDCResidenceTime;
			if (adsTrayHydraulic.AverageDCVelocity != null)
				caStage.AverageDCVelocity.Value = (double) adsTrayHydraulic.AverageDCVelocity;
			if (adsTrayHydraulic.AverageDCChokeFlood != null)
				caStage.AverageDCChokeFlood.Value = (double) adsTrayHydraulic.AverageDCChokeFlood;
			if (adsTrayHydraulic.AverageWeirLoading != null)
				caStage.AverageWeirLoading.Value = (double) adsTrayHydraulic.AverageWeirLoading;
		}
		/// <summary>
		/// The key must have the shape owner id, a separator, "Subobjects.", the section marker, a
		/// separator, then the run section id. The method returns null when no block matches the
		/// resolved name or the block has no result for the section.
		/// </summary>
		public CAColumnInternalResults GetColumnInternalLevelResultData(string configOptionKey)
		{
			// For "Blk.Subobjects.Column Internals.CS-1" this index is 4, and ownerId becomes
			// "Blk" because the length 4-1 drops the separator. If the marker is absent, IndexOf
			// gives -1 and Substring throws ArgumentOutOfRangeException. It also throws when the
			// marker starts the key.
			int internalColumnIndex = configOptionKey.IndexOf("Subobjects." + sColumnInternal);
			string ownerId = configOptionKey.Substring(0, internalColumnIndex - 1);
			// In the same example the marker sits at 15, plus its 16 characters, plus one
			// separator, which gives 32. So strRunSectionId is "CS-1".
			int parentColumnIndex = configOptionKey.IndexOf(sColumnInternal) + sColumnInternal.Length + 1;
			string strRunSectionId = configOptionKey.Substring(parentColumnIndex);
			// The owner id goes to a custom action that returns a node, and the block name is read
			// from that node's indexer. When the action yields no IHNode, the name stays empty.
			IHNode happNode = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", ownerId) as IHNode;
			string strBlkName = string.Empty;
			if (happNode != null)
				strBlkName = happNode[65, Type.Missing];
			// An unmatched name ends the lookup with null rather than an exception.
			AcsColumn columnBlock = GetACSColumnBlock(strBlkName);
			if (columnBlock == null)
				return null;
			// The parsed section id must equal a key in the block's CAOptionResult; otherwise the
			// method returns null.
			AcsOptionTraySectionResultData ccIResult = columnBlock.CAOptionResult.ValueAt(strRunSectionId);
			if (ccIResult == null)
				return null;
			var resultDoc = new XmlDocument();
			string xmlTraySectionData;
			xmlTraySectionData = ccIResult.ColumnInternalDataXML;
			// LoadXml throws XmlException on malformed text, and that exception reaches the
			// caller. Building the CAColumnInternalResults object is left to CADataHelper.
			resultDoc.LoadXml(xmlTraySectionData);
			return CADataHelper.ColumnInternalResultDataDeSerialize(resultDoc);
		}
		/// <summary>
		/// Maps the label by exact, case-sensitive match, so "V7.2" gives 4 but "v7.2" gives 0.
		/// "LATEST", null and any unknown label all give 0, so the result cannot tell the latest
		/// database apart from an unrecognised label.
		/// </summary>
		public static int GetPackingDBValue(string strDB)
		{
			switch (strDB)
			{
				case "LATEST":
					return 0;
				case "V2006":
					return 1;
				case "V2006.5":
					return 2;
				case "V7":
					return 3;
				case "V7.2":
					return 4;
				case "V9.0":
					return 5;
				default:
					return 0;
			}
		}

		/// <summary>
		/// Both parses in GetColumnInternalLevelResultData use this value, once with the
		/// "Subobjects." prefix and once alone with its Length as an offset. Changing the text
		/// changes how every key is split.
		/// </summary>
		private static string sColumnInternal = "Column Internals";

		#region  Properties

		/// <summary>
		/// These caches are static, so they live for the whole process and are shared by all
		/// provider instances. Entries remain until some code removes them.
		/// </summary>
		public static Dictionary<string, string> _dictxmlstring_TraySectionResultData = new Dictionary<string, string>();
		public static Dictionary<string, double?> CacheKeyDefaultParams = new Dictionary<string, double?>();
		public static Dictionary<string, string> CacheDefaultMMvars = new Dictionary<string, string>();
		public static Dictionary<string, string> CacheDefaultMMValues = new Dictionary<string, string>();

		/// <summary>
		/// The counter and flags are static too, so their state carries across instances and calls
		/// until something resets it.
		/// </summary>
		public static int _runDialog_Numberoftimes_shown = 0;
		public static bool bUserChoseNotToRun = false;
		public static bool bInNeedsTorunSimulation = false;
		#endregion
	}
}

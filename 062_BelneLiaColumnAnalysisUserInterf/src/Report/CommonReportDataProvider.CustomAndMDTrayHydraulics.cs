/*
 * Builds per-tray hydraulic detail tables for a report, one for custom trays and one for MD trays.
 * Each method reads the section's TraySectionResultData and walks its HydraulicResults once. For
 * every tray it records a display stage label and adds one value per measure to
 * HydraulicTableColumnData accumulators. It then lays those accumulators out as DataTable columns,
 * in a fixed order, through TryAppendHydraulicColumn. The first column is a header whose title
 * depends on the resolved IHostApplicationInfo, and rows are filled by position: row i takes stage
 * label i and the i-th cell text of each laid-out column. The custom-tray method includes
 * downcomer measures only when IsCustomTrayHasDC is set, while the MD method always includes them,
 * along with longest, median and shortest variants.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;
using Microsoft.Practices.Unity;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Report
{
    /// <summary>
    /// Provides CommonReportDataProvider service
    /// </summary>
    public partial class CommonReportDataProvider : IReportDataProvider, IDisposable
    {
        #region private method              
        /// <summary>
        /// Returns the DataTable for the hydraulic details for custom tray
        /// </summary>
        /// <param name="context">Gets section context</param>
        /// <returns>Returns the section tray hydraulic data</returns>
        private DataTable GetSectionTrayHydraulicDetails_CustomTray(SectionContext context)
        {
            // The `as` cast yields null when SectionResult is some other result type, so that case
            // falls into the same early exit as a missing HydraulicResults collection.
            TraySectionResultData traySectionData = context.SectionResult as TraySectionResultData;

            if (traySectionData == null || traySectionData.HydraulicResults == null)
            {
                // Callers get null here, not an empty table, so they must tell "no tray data"
                // apart from "tray data with no rows".
                return null;
            }

            //Custom Tray has the Downcomers column on
            bool isCustomTrayHasDC = traySectionData.IsCustomTrayHasDC;

            // These downcomer accumulators are created only when isCustomTrayHasDC is true and
            // stay null otherwise. Every later use sits behind the same flag, so any new use of
            // one of them must be guarded by that flag as well.
            HydraulicTableColumnData downcomerChoke = null;
            HydraulicTableColumnData averageWeirLoading = null;
            HydraulicTableColumnData averageDCExitVel = null;
            HydraulicTableColumnData totalDCVolume = null;
            HydraulicTableColumnData averageDCResTime = null;
            HydraulicTableColumnData averageDCVel = null;
            HydraulicTableColumnData downcomerBackup = null;
            HydraulicTableColumnData fractionalDCBackup = null;
            HydraulicTableColumnData heigthOWier = null;
            HydraulicTableColumnData dcHowier = null;
            HydraulicTableColumnData unaeratedDCBackup = null;
            HydraulicTableColumnData unaeratedFractionalDCBackup = null;

            // Holds one display label per tray, in loop order. Its count, not the length of any
            // value column, sets how many rows the table gets.
            List<string> stageNumbers = new List<string>();

            // Each accumulator pairs a localized header text with a growing list of cell texts.
            // Creating an accumulator does not put it in the table; only the
            // TryAppendHydraulicColumn calls further down decide which columns appear and in what
            // order.
            HydraulicTableColumnData massLiquidRate = CreateHydraulicDetailColumn(Resources.Report_Hydraulic_Detail_MassLiquidRate);
            HydraulicTableColumnData volLiquidRate = CreateHydraulicDetailColumn(Resources.Report_Hydraulic_Detail_VolumetricLiquidRate);
            HydraulicTableColumnData massVaporRate = CreateHydraulicDetailColumn(Resources.Report_Hydraulic_Detail_MassVaporRate);
            HydraulicTableColumnData volVaporRate = CreateHydraulicDetailColumn(Resources.Report_Hydraulic_Detail_VolumetricVaporRate);
            HydraulicTableColumnData massRatePerColumnArea = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_MassRatePerColumnArea);
            HydraulicTableColumnData volRatePerColumnArea = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_VolumeRatePerUnitColumnArea);
            HydraulicTableColumnData FsNetArea = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_FsBasedOnNetArea);
            HydraulicTableColumnData FsBubblingArea = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_FsBasedOnBubblingArea);
            HydraulicTableColumnData CsNetArea = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_CsBasedonNetArea);
            HydraulicTableColumnData CsBubblingArea = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_CsBasedOnBubblingArea);
            HydraulicTableColumnData jetFlood = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_JetFlood);
            HydraulicTableColumnData dryPressureDrop = CreateHydraulicDetailColumn(Resources.Report_Hydraulic_Detail_DryPressureDrop);
            HydraulicTableColumnData totalPressureDrop = CreateHydraulicDetailColumn(Resources.Report_Hydraulic_Detail_TotalPressureDrop);

            // Downcomer backup and its fractional form exist only for custom trays that have
            // downcomers. With the flag off, both stay null and are skipped in both the fill loop
            // and the layout.
            if (isCustomTrayHasDC)
            {
                downcomerBackup = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_DowncomerBackup);
                //%Downcomer backup
                fractionalDCBackup = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_FractionalDowncomerBackup);
            }

            // Approach to system limit applies whether or not the tray has downcomers, so it is
            // created outside the flag checks.
            HydraulicTableColumnData approachToSystemLimit = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_ApproachToSystemLimit);

            if (isCustomTrayHasDC)
            {
                heigthOWier = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_HeightOverWeir);
            }

            HydraulicTableColumnData dryPressureDropExHeadLoss = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_DPD_Headloss);
            HydraulicTableColumnData totalPressureDropExHeadLoss = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_TPD_Headloss);

            if (isCustomTrayHasDC)
            {
                unaeratedDCBackup = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_DowncomerbackupUnaetated);
                unaeratedFractionalDCBackup = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_PercentDowncomerbackupUnaetated);

                // These are the custom-tray downcomer summary measures: choke flood, weir loading,
                // exit velocity, volume, residence time, velocity and the unaerated
                // height-over-weir value that fills dcHowier. The MD method reports the same kinds
                // of quantity split into longest, median and shortest downcomers.
                downcomerChoke = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_AverageDCChokeFlood);
                averageWeirLoading = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_CustomAverageWeirLoading);
                averageDCExitVel = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_AverageDCExitVel);
                totalDCVolume = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_TotalDCVolume);
                averageDCResTime = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_AverageDCResidenceTime);
                averageDCVel = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_AverageDCVel);
                dcHowier = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_Howeir);
            }

            // Row order in the finished table follows the enumeration order of
            // HydraulicResults.Keys. Each pass adds exactly one stage label and offers one value
            // to each active accumulator.
            foreach (int trayNumber in traySectionData.HydraulicResults.Keys)
            {
                TrayHydraulicPerformance sectionResult = traySectionData.HydraulicResults[trayNumber];
                // The label comes from the result's own TrayNumber, not the dictionary key.
                // GetDisplayStage turns that number into the text shown for the tray, using the
                // section's column data.
                stageNumbers.Add(GetDisplayStage(context.ColumnData, sectionResult.TrayNumber.Value));

                // The order of these calls does not affect column layout. Cells are later matched
                // to stage labels purely by position, so a value left out for one tray would move
                // every later value in that column up one row.
                TryAppendHydraulicData(massLiquidRate, sectionResult.MassLiquidRate);
                TryAppendHydraulicData(volLiquidRate, sectionResult.VolumetricLiquidRate);
                TryAppendHydraulicData(massVaporRate, sectionResult.MassVaporRate);
                TryAppendHydraulicData(volVaporRate, sectionResult.VolumetricVaporRate);
                TryAppendHydraulicData(massRatePerColumnArea, sectionResult.MassRatePerUnitColumnArea);
                TryAppendHydraulicData(volRatePerColumnArea, sectionResult.VolumeRatePerUnitColumnArea);
                TryAppendHydraulicData(FsNetArea, sectionResult.FsBasedOnNetArea);
                TryAppendHydraulicData(FsBubblingArea, sectionResult.FsBasedOnBubblingArea);
                TryAppendHydraulicData(CsNetArea, sectionResult.CsBasedOnNetArea);
                TryAppendHydraulicData(CsBubblingArea, sectionResult.CsBasedOnBubblingArea);
                TryAppendHydraulicData(jetFlood, sectionResult.ApproachToJetFlood);
                TryAppendHydraulicData(dryPressureDrop, sectionResult.DryPressureDrop);
                TryAppendHydraulicData(totalPressureDrop, sectionResult.TotalPressureDrop);

                // These calls use the same flag as the creation block above, so they never receive
                // the null accumulators of a tray without downcomers.
                if (isCustomTrayHasDC)
                {
                    TryAppendHydraulicData(downcomerBackup, sectionResult.DowncomerBackup);
                    TryAppendHydraulicData(fractionalDCBackup, sectionResult.FractionalDowncomerBackup);
                }

                TryAppendHydraulicData(approachToSystemLimit, sectionResult.ApproachToSystemLimit);

                if (isCustomTrayHasDC)
                {
                    TryAppendHydraulicData(heigthOWier, sectionResult.HeightOverTheWeir);
                }

                // The head-loss pressure-drop values apply to every custom tray, so they are
                // appended outside the downcomer checks.
                TryAppendHydraulicData(dryPressureDropExHeadLoss, sectionResult.DryPressureDrop_HeadLoss);
                TryAppendHydraulicData(totalPressureDropExHeadLoss, sectionResult.TotalPressureDrop_HeadLoss);

                // All the remaining downcomer measures are filled together here. dcHowier takes
                // the unaerated height over weir, not HeightOverTheWeir.
                if (isCustomTrayHasDC)
                {
                    TryAppendHydraulicData(unaeratedDCBackup, sectionResult.UnaeratedDowncomerBackup);
                    TryAppendHydraulicData(unaeratedFractionalDCBackup, sectionResult.UnaeratedFractionalBackup);
                    TryAppendHydraulicData(dcHowier, sectionResult.UnaeratedHeightOverWeir);
                    TryAppendHydraulicData(downcomerChoke, sectionResult.AverageDCChokeFlood);
                    TryAppendHydraulicData(averageWeirLoading, sectionResult.AverageWeirLoading);
                    TryAppendHydraulicData(averageDCExitVel, sectionResult.AverageDCExitVelocity);
                    TryAppendHydraulicData(totalDCVolume, sectionResult.TotalDCVolume);
                    TryAppendHydraulicData(averageDCResTime, sectionResult.AverageDCResidenceTime);
                    TryAppendHydraulicData(averageDCVel, sectionResult.AverageDCVelocity);
                }
            }
            // The columns list mirrors the table's value columns. Entry k of the list is read when
            // filling table column k + 1, because column 0 is the stage or tray header.
            DataTable hydraulicTable = new DataTable();
            List<HydraulicTableColumnData> columns = new List<HydraulicTableColumnData>();
            // The first header depends on the host application: RensaVex gets the tray-number
            // header, and any other host, or no registered host info, gets the stage header.
            IHostApplicationInfo hostApplicationInfo = _unityContainer.Resolve<IHostApplicationInfo>();
            if (hostApplicationInfo != null && hostApplicationInfo.HostApplicationType == ApplicationType.RensaVex)
            {
                hydraulicTable.Columns.Add(ReportResources.Report_Hydraulic_Detail_TrayNumber);
            }
            else
            {
                hydraulicTable.Columns.Add(ReportResources.Report_Hydraulic_Detail_Stage);                
            }
            

            // This sequence of TryAppendHydraulicColumn calls alone sets the left-to-right order
            // of value columns. With downcomers, 24 calls run; without them, the 12 unguarded
            // calls run: jet flood, the two pressure drops, the two head-loss drops, the six
            // per-area, Fs and Cs measures, and approach to system limit.
            TryAppendHydraulicColumn(hydraulicTable, columns, jetFlood);
            TryAppendHydraulicColumn(hydraulicTable, columns, totalPressureDrop);

            if (isCustomTrayHasDC)
            {
                // Fractional downcomer backup sits right after total pressure drop, but only when
                // the tray has downcomers. Otherwise dry pressure drop moves up into that
                // position.
                TryAppendHydraulicColumn(hydraulicTable, columns, fractionalDCBackup);
            }

            TryAppendHydraulicColumn(hydraulicTable, columns, dryPressureDrop);
            TryAppendHydraulicColumn(hydraulicTable, columns, dryPressureDropExHeadLoss);
            TryAppendHydraulicColumn(hydraulicTable, columns, totalPressureDropExHeadLoss);

            if (isCustomTrayHasDC)
            {
                // This downcomer block sits between the head-loss pressure drops and the per-area
                // rates. The order within it is backup, unaerated backup, unaerated fraction,
                // choke flood, then weir loading.
                TryAppendHydraulicColumn(hydraulicTable, columns, downcomerBackup);
                TryAppendHydraulicColumn(hydraulicTable, columns, unaeratedDCBackup);
                TryAppendHydraulicColumn(hydraulicTable, columns, unaeratedFractionalDCBackup);
                TryAppendHydraulicColumn(hydraulicTable, columns, downcomerChoke);
                TryAppendHydraulicColumn(hydraulicTable, columns, averageWeirLoading);
            }
        
            TryAppendHydraulicColumn(hydraulicTable, columns, massRatePerColumnArea);
            TryAppendHydraulicColumn(hydraulicTable, columns, volRatePerColumnArea);
            TryAppendHydraulicColumn(hydraulicTable, columns, FsNetArea);
            TryAppendHydraulicColumn(hydraulicTable, columns, FsBubblingArea);
            TryAppendHydraulicColumn(hydraulicTable, columns, CsNetArea);
            TryAppendHydraulicColumn(hydraulicTable, columns, CsBubblingArea);

            if (isCustomTrayHasDC)
            {
                // Average downcomer exit velocity is placed apart from the other downcomer
                // columns, right after the Cs measures and before approach to system limit.
                TryAppendHydraulicColumn(hydraulicTable, columns, averageDCExitVel);
            }

            TryAppendHydraulicColumn(hydraulicTable, columns, approachToSystemLimit);

            if (isCustomTrayHasDC)
            {
                //Custom Tray has the Downcomers column on
                TryAppendHydraulicColumn(hydraulicTable, columns, heigthOWier);
                // dcHowier directly follows the aerated height-over-weir column, so the two weir
                // heights sit next to each other in the report.
                TryAppendHydraulicColumn(hydraulicTable, columns, dcHowier);
                TryAppendHydraulicColumn(hydraulicTable, columns, totalDCVolume);
                TryAppendHydraulicColumn(hydraulicTable, columns, averageDCResTime);
                TryAppendHydraulicColumn(hydraulicTable, columns, averageDCVel);
            }

            // One row is built per stage label. For example, with three trays and 24 laid-out
            // columns, each of the 3 rows gets its label in cell 0 and cell texts 0, 1 or 2 of
            // each column in cells 1 to 24.
            for (int rowIndex = 0; rowIndex < stageNumbers.Count; rowIndex++)
            {
                DataRow hydraulicRow = hydraulicTable.NewRow();
                try
                {
                    // Cell 0 is the header column added above, whichever title the host check
                    // chose.
                    hydraulicRow[0] = stageNumbers[rowIndex];
                    for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
                    {
                        // Each cell starts as an empty string, so any column without a value for
                        // this row, or whose lookup throws, shows a blank cell.
                        string cellData = string.Empty;
                        try
                        {
                            // A column may hold fewer texts than there are stages. For example, if
                            // a column has 2 texts and there are 3 stages, row 2 fails this check
                            // and gets the empty string instead of throwing.
                            if (columns[columnIndex].CellTexts.Count > rowIndex)
                            {
                                cellData = columns[columnIndex].CellTexts[rowIndex];
                            }
                        }
                        catch (Exception)
                        { }
                        // The +1 offset skips the header column. This holds only while every
                        // TryAppendHydraulicColumn call adds to the table and to the columns list
                        // together; if they fall out of step, values land under the wrong headers.
                        hydraulicRow[columnIndex + 1] = cellData;
                    }
                    // The row is added only if every assignment above succeeded. If an exception
                    // escapes the inner per-cell guard, the outer catch drops the whole row for
                    // that stage and the next stage is processed normally.
                    hydraulicTable.Rows.Add(hydraulicRow);
                }
                catch (Exception)
                { }
            }

            // When HydraulicResults is present but empty, the loop adds nothing and the result has
            // its header and value columns but no rows.
            return hydraulicTable;
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Returns the section enhanced tray hydraulic report data.
        /// </summary>
        /// <param name="sectionContext">Section Context</param>
        /// <returns>Returns the section tray hydraulic data</returns>
        public virtual DataTable GetSectionMDTrayHydraulicDetails(SectionContext sectionContext)
        {
            // All accumulators below are created unconditionally. Unlike the custom-tray method,
            // there is no downcomer flag, so every measure takes part for every tray.
            TraySectionResultData traySectionData = sectionContext.SectionResult as TraySectionResultData;
            List<string> stageNumbers = new List<string>();

            // As in the custom-tray method, the order of creation here is irrelevant. Layout is
            // fixed later by the TryAppendHydraulicColumn sequence.
            HydraulicTableColumnData jetFlood = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_JetFlood);
            HydraulicTableColumnData totalPressureDrop =CreateHydraulicDetailColumn(Resources.Report_Hydraulic_Detail_TotalPressureDrop);
            HydraulicTableColumnData fractionalDCBackup = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_FractionalDowncomerBackup);
            HydraulicTableColumnData dryPressureDrop = CreateHydraulicDetailColumn(Resources.Report_Hydraulic_Detail_DryPressureDrop);
            HydraulicTableColumnData dryPressureDropExHeadLoss = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_DPD_Headloss);
            HydraulicTableColumnData totalPressureDropExHeadLoss = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_TPD_Headloss);
            HydraulicTableColumnData downcomerBackup = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_DowncomerBackup);
            HydraulicTableColumnData unaeratedDCBackup = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_DowncomerbackupUnaetated);
            HydraulicTableColumnData unaeratedFractionalDCBackup = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_PercentDowncomerbackupUnaetated);
            HydraulicTableColumnData massLiquidRate = CreateHydraulicDetailColumn(Resources.Report_Hydraulic_Detail_MassLiquidRate);
            HydraulicTableColumnData volLiquidRate = CreateHydraulicDetailColumn(Resources.Report_Hydraulic_Detail_VolumetricLiquidRate);
            HydraulicTableColumnData FsNetArea = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_FsBasedOnNetArea);
            HydraulicTableColumnData FsBubblingArea = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_FsBasedOnBubblingArea);
            HydraulicTableColumnData CsNetArea = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_CsBasedonNetArea);
            HydraulicTableColumnData CsBubblingArea = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_CsBasedOnBubblingArea);
            HydraulicTableColumnData approachToSystemLimit = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_ApproachToSystemLimit);
            HydraulicTableColumnData heigthOWier = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_HeightOverWeir);
            HydraulicTableColumnData dcHowier = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_Howeir);
            HydraulicTableColumnData massVaporRate = CreateHydraulicDetailColumn(Resources.Report_Hydraulic_Detail_MassVaporRate);
            HydraulicTableColumnData volVaporRate = CreateHydraulicDetailColumn(Resources.Report_Hydraulic_Detail_VolumetricVaporRate);
            HydraulicTableColumnData massRatePerColumnArea = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_MassRatePerColumnArea);
            HydraulicTableColumnData volRatePerColumnArea = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_VolumeRatePerUnitColumnArea);
            // From here on, each downcomer quantity is reported three times, for the longest,
            // median and shortest downcomer. Residence time also has an apparent-residence-time
            // variant for each of the three.
            HydraulicTableColumnData longDCExitVel = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_LongestDowncomerExitVelocity);
            HydraulicTableColumnData medDCExitVel = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_MedianDowncomerExitVelocity);
            HydraulicTableColumnData shortDCExitVel = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_ShortestDowncomerExitVelocity);
            HydraulicTableColumnData longDCVol = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_LongestDowncomerVolume);
            HydraulicTableColumnData medDCVol = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_MedianDowncomerVolume);
            HydraulicTableColumnData shortDCVol = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_ShortestDowncomerVolume);
            HydraulicTableColumnData longDCResiTime = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_LongestDowncomerResidenceTime);
            HydraulicTableColumnData longDCAppResiTime = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_LongestDowncomerApparentResidenceTime);
            HydraulicTableColumnData medDCResiTime = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_MedianDowncomerResidenceTime);
            HydraulicTableColumnData medDCAppResiTime = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_MedianDowncomerApparentResidenceTime);
            HydraulicTableColumnData shortDCResiTime = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_ShortestDowncomerResidenceTime);
            HydraulicTableColumnData shortDCAppResiTime = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_ShortestDowncomerApparentResidenceTime);
            HydraulicTableColumnData longDCVelTop = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_LongestDowncomerVelocityTop);
            HydraulicTableColumnData medDCVelTop = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_MedianDowncomerVelocityTop);
            HydraulicTableColumnData shortDCVelTop = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_ShortestDowncomerVelocityTop);
            HydraulicTableColumnData longDCAveChoke = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_LongestDowncomerChokeFlood);
            HydraulicTableColumnData medDCAveChoke = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_MedianDowncomerChokeFlood);
            HydraulicTableColumnData shortDCAveChoke = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_ShortestDowncomerChokeFlood);
            // This weir loading column uses the AverageWeirLoading header, while the custom-tray
            // method uses CustomAverageWeirLoading. Its value comes from MDAveragedWeirLoading
            // rather than AverageWeirLoading.
            HydraulicTableColumnData avgWeirLoading = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_AverageWeirLoading);

            // Row order follows the enumeration order of HydraulicResults.Keys. Each pass adds one
            // stage label and one value to each of the accumulators above.
            foreach (int trayNumber in traySectionData.HydraulicResults.Keys)
            {
                TrayHydraulicPerformance sectionResult = traySectionData.HydraulicResults[trayNumber];

                // As in the custom-tray method, the label is derived from the result's TrayNumber
                // through GetDisplayStage rather than from the loop key.
                stageNumbers.Add(GetDisplayStage(sectionContext.ColumnData, sectionResult.TrayNumber.Value));

                TryAppendHydraulicData(massLiquidRate, sectionResult.MassLiquidRate);
                TryAppendHydraulicData(volLiquidRate, sectionResult.VolumetricLiquidRate);
                TryAppendHydraulicData(massVaporRate, sectionResult.MassVaporRate);
                TryAppendHydraulicData(volVaporRate, sectionResult.VolumetricVaporRate);
                TryAppendHydraulicData(massRatePerColumnArea, sectionResult.MassRatePerUnitColumnArea);
                TryAppendHydraulicData(volRatePerColumnArea, sectionResult.VolumeRatePerUnitColumnArea);
                TryAppendHydraulicData(FsNetArea, sectionResult.FsBasedOnNetArea);
                TryAppendHydraulicData(FsBubblingArea, sectionResult.FsBasedOnBubblingArea);
                TryAppendHydraulicData(CsNetArea, sectionResult.CsBasedOnNetArea);
                TryAppendHydraulicData(CsBubblingArea, sectionResult.CsBasedOnBubblingArea);
                TryAppendHydraulicData(jetFlood, sectionResult.ApproachToJetFlood);
                TryAppendHydraulicData(dryPressureDrop, sectionResult.DryPressureDrop);
                TryAppendHydraulicData(totalPressureDrop, sectionResult.TotalPressureDrop);
                // Downcomer backup, its fractional form, height over weir and the unaerated values
                // are appended for every tray, because this method has no downcomer guard.
                TryAppendHydraulicData(downcomerBackup, sectionResult.DowncomerBackup);
                TryAppendHydraulicData(fractionalDCBackup, sectionResult.FractionalDowncomerBackup);
                TryAppendHydraulicData(approachToSystemLimit, sectionResult.ApproachToSystemLimit);
                TryAppendHydraulicData(heigthOWier, sectionResult.HeightOverTheWeir);
                TryAppendHydraulicData(dryPressureDropExHeadLoss, sectionResult.DryPressureDrop_HeadLoss);
                TryAppendHydraulicData(totalPressureDropExHeadLoss, sectionResult.TotalPressureDrop_HeadLoss);
                TryAppendHydraulicData(unaeratedDCBackup, sectionResult.UnaeratedDowncomerBackup);
                TryAppendHydraulicData(unaeratedFractionalDCBackup, sectionResult.UnaeratedFractionalBackup);
                TryAppendHydraulicData(dcHowier, sectionResult.UnaeratedHeightOverWeir);
                // These are the MD-specific per-downcomer measures, each read from a separate
                // MD-prefixed property of the tray result. They fill the long, median and short
                // accumulators in matching triples.
                TryAppendHydraulicData(longDCExitVel, sectionResult.MDLongestDCExitVelocity);
                TryAppendHydraulicData(medDCExitVel, sectionResult.MDMedianDCExitVelocity);
                TryAppendHydraulicData(shortDCExitVel, sectionResult.MDShortestDCExitVelocity);
                TryAppendHydraulicData(longDCVol, sectionResult.MDLongestDCVolume);
                TryAppendHydraulicData(medDCVol, sectionResult.MDMedianDCVolume);
                TryAppendHydraulicData(shortDCVol, sectionResult.MDShortestDCVolume);
                TryAppendHydraulicData(longDCResiTime, sectionResult.MDLongestDCResidenceTime);
                TryAppendHydraulicData(longDCAppResiTime, sectionResult.MDLongestDCApparentResidenceTime);
                TryAppendHydraulicData(medDCResiTime, sectionResult.MDMedianDCResidenceTime);
                TryAppendHydraulicData(medDCAppResiTime, sectionResult.MDMedianDCApparentResidenceTime);
                TryAppendHydraulicData(shortDCResiTime, sectionResult.MDShortestDCResidenceTime);
                TryAppendHydraulicData(shortDCAppResiTime, sectionResult.MDShortestDCApparentResidenceTime);
                TryAppendHydraulicData(longDCVelTop, sectionResult.MDLongestDCVelocityTop);
                TryAppendHydraulicData(medDCVelTop, sectionResult.MDMedianDCVelocityTop);
                TryAppendHydraulicData(shortDCVelTop, sectionResult.MDShortestDCVelocityTop);
                TryAppendHydraulicData(longDCAveChoke, sectionResult.MDLongestDCChokeFlood);
                TryAppendHydraulicData(medDCAveChoke, sectionResult.MDMedianDCChokeFlood);
                TryAppendHydraulicData(shortDCAveChoke, sectionResult.MDShortestDCChokeFlood);
                TryAppendHydraulicData(avgWeirLoading, sectionResult.MDAveragedWeirLoading);
            }

            // As above, the columns list must stay aligned with the table's value columns, offset
            // by one for the header column.
            DataTable hydraulicTable = new DataTable();
            List<HydraulicTableColumnData> columns = new List<HydraulicTableColumnData>();
            
            // RensaVex hosts get a tray-number header. Any other host, or no registered host
            // info, gets a stage header.
            IHostApplicationInfo hostApplicationInfo = _unityContainer.Resolve<IHostApplicationInfo>();
            if (hostApplicationInfo != null && hostApplicationInfo.HostApplicationType == ApplicationType.RensaVex)
            {
                hydraulicTable.Columns.Add(ReportResources.Report_Hydraulic_Detail_TrayNumber);
            }
            else
            {
                hydraulicTable.Columns.Add(ReportResources.Report_Hydraulic_Detail_Stage);                
            }   
       
            // This sequence alone decides the MD table's column order, and 37
            // TryAppendHydraulicColumn calls run. The shared measures come first, in almost the
            // same order as the custom-tray layout with downcomers, then the MD-specific groups
            // follow.
            TryAppendHydraulicColumn(hydraulicTable, columns, jetFlood);
            TryAppendHydraulicColumn(hydraulicTable, columns, totalPressureDrop);

            TryAppendHydraulicColumn(hydraulicTable, columns, fractionalDCBackup);

            TryAppendHydraulicColumn(hydraulicTable, columns, dryPressureDrop);
            TryAppendHydraulicColumn(hydraulicTable, columns, dryPressureDropExHeadLoss);
            TryAppendHydraulicColumn(hydraulicTable, columns, totalPressureDropExHeadLoss);

            // Unlike the custom-tray layout, choke flood and weir loading are not placed here.
            // Both appear later in their MD forms, at the end of the table.
            TryAppendHydraulicColumn(hydraulicTable, columns, downcomerBackup);
            TryAppendHydraulicColumn(hydraulicTable, columns, unaeratedDCBackup);
            TryAppendHydraulicColumn(hydraulicTable, columns, unaeratedFractionalDCBackup);

            TryAppendHydraulicColumn(hydraulicTable, columns, massRatePerColumnArea);
            TryAppendHydraulicColumn(hydraulicTable, columns, volRatePerColumnArea);
            TryAppendHydraulicColumn(hydraulicTable, columns, FsNetArea);
            TryAppendHydraulicColumn(hydraulicTable, columns, FsBubblingArea);
            TryAppendHydraulicColumn(hydraulicTable, columns, CsNetArea);
            TryAppendHydraulicColumn(hydraulicTable, columns, CsBubblingArea);

            TryAppendHydraulicColumn(hydraulicTable, columns, approachToSystemLimit);
            // Height over weir and dcHowier sit together, right after approach to system limit, as
            // in the custom-tray layout.
            TryAppendHydraulicColumn(hydraulicTable, columns, heigthOWier);
            TryAppendHydraulicColumn(hydraulicTable, columns, dcHowier);

            // Each quantity is laid out as longest, median, shortest. For residence times, each
            // size's actual value is followed directly by its apparent value, so those six columns
            // alternate between the two kinds.
            TryAppendHydraulicColumn(hydraulicTable, columns, longDCExitVel);
            TryAppendHydraulicColumn(hydraulicTable, columns, medDCExitVel);
            TryAppendHydraulicColumn(hydraulicTable, columns, shortDCExitVel);
            TryAppendHydraulicColumn(hydraulicTable, columns, longDCVol);
            TryAppendHydraulicColumn(hydraulicTable, columns, medDCVol);
            TryAppendHydraulicColumn(hydraulicTable, columns, shortDCVol);
            TryAppendHydraulicColumn(hydraulicTable, columns, longDCResiTime);
            TryAppendHydraulicColumn(hydraulicTable, columns, longDCAppResiTime);
            TryAppendHydraulicColumn(hydraulicTable, columns, medDCResiTime);
            TryAppendHydraulicColumn(hydraulicTable, columns, medDCAppResiTime);
            TryAppendHydraulicColumn(hydraulicTable, columns, shortDCResiTime);
            TryAppendHydraulicColumn(hydraulicTable, columns, shortDCAppResiTime);
            TryAppendHydraulicColumn(hydraulicTable, columns, longDCVelTop);
            TryAppendHydraulicColumn(hydraulicTable, columns, medDCVelTop);
            TryAppendHydraulicColumn(hydraulicTable, columns, shortDCVelTop);
            TryAppendHydraulicColumn(hydraulicTable, columns, longDCAveChoke);
            TryAppendHydraulicColumn(hydraulicTable, columns, medDCAveChoke);
            TryAppendHydraulicColumn(hydraulicTable, columns, shortDCAveChoke);
            // Average weir loading is the last value column, so its cells go to table column 37.
            TryAppendHydraulicColumn(hydraulicTable, columns, avgWeirLoading);

            // Rows are filled exactly as in the custom-tray method: one row per stage label, with
            // cell k + 1 taking text rowIndex of columns[k].
            for (int rowIndex = 0; rowIndex < stageNumbers.Count; rowIndex++)
            {
                DataRow hydraulicRow = hydraulicTable.NewRow();
                try
                {
                    hydraulicRow[0] = stageNumbers[rowIndex];
                    for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
                    {
                        string cellData = string.Empty;
                        try
                        {
                            // A column with fewer texts than stages leaves the later rows blank
                            // instead of failing.
                            if (columns[columnIndex].CellTexts.Count > rowIndex)
                            {
                                cellData = columns[columnIndex].CellTexts[rowIndex];
                            }
                        }
                        catch (Exception)
                        { }
                        // The +1 offset keeps cell 0 for the stage or tray label written just
                        // above.
                        hydraulicRow[columnIndex + 1] = cellData;
                    }
                    // If an exception escapes the per-cell guard, the row for this stage is never
                    // added. The outer catch swallows it and the loop moves on to the next stage.
                    hydraulicTable.Rows.Add(hydraulicRow);
                }
                catch (Exception)
                { }
            }

            // The table always carries the header column plus the appended value columns. Its row
            // count is at most the number of entries in HydraulicResults.
            return hydraulicTable;
        }
        #endregion
    }
}

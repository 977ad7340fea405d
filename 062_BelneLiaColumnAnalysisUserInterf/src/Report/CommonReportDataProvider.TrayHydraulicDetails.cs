/*
 * Builds the per-stage hydraulic detail table for a tray section of a report. The result is a
 * DataTable whose first column labels each stage and whose other columns hold hydraulic results as
 * text. The stage type picks the column set: a five-column layout for tray rating with a user
 * subroutine, another five-column layout for tray sizing with a user subroutine, and a full layout
 * otherwise, with custom trays handed to GetSectionTrayHydraulicDetails_CustomTray. Each layout
 * runs the same three passes: create column holders, walk HydraulicResults once to collect a stage
 * label and offer each holder one value, then add table columns and copy the collected texts row
 * by row. Labels and each holder's CellTexts are matched by position, so table row i stands for
 * the i-th stage visited.
 */
using System;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System.Data;
using UiResources = BelneLia.ColumnAnalysis.UserInterfaces.Properties.Resources;
using ReportResources = BelneLia.ColumnAnalysis.UserInterfaces.Properties.ReportResources;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Report
{
	public partial class CommonReportDataProvider : IReportDataProvider, IDisposable
    {
        /// <summary>
        /// Returns null when the section has no tray hydraulic results, so callers must handle a
        /// null table. The stage-type branches are tested before the custom-tray flag, so a custom
        /// tray rated or sized with a user subroutine still gets one of the short five-column
        /// tables.
        /// </summary>
        public virtual DataTable GetSectionTrayHydraulicDetails(SectionContext context, BelneLia.ColumnAnalysis.UserInterfaces.CADataType.StageType st)
        {
            // The "as" cast gives null for any section result that is not TraySectionResultData,
            // and the check below turns that into a null return instead of an exception.
            TraySectionResultData sectionData = context.SectionResult as TraySectionResultData;
            if (sectionData == null || sectionData.HydraulicResults == null)
            {
                return null;
            }

            // Rating with a user subroutine: only jet flood approach, total pressure drop,
            // fractional downcomer backup, downcomer backup and side downcomer top velocity are
            // reported.
            if(st == StageType.TrayRatingWithUserSubroutine)
            {
                // One label per visited stage; its length sets how many rows the table gets.
                List<string> labelCol = new List<string>();

                // Each holder pairs a heading text with the CellTexts list that
                // TryAppendHydraulicData fills; the heading passed here is the only link between
                // holder and column caption.
                HydraulicTableColumnData approachHydraulicTableColumnData = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_JetFlood);
                HydraulicTableColumnData totalPressureHydraulicTableColumnData = CreateHydraulicDetailColumn(UiResources.Report_Hydraulic_Detail_TotalPressureDrop);
                HydraulicTableColumnData fractionBackupHydraulicTableColumnData = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_FractionalDowncomerBackup);
                HydraulicTableColumnData downcomerBackupHydraulicTableColumnData = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_DowncomerBackup);
                HydraulicTableColumnData velocityTopHydraulicTableColumnData = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_SideDCVelocityTop);

                // Rows follow the order in which HydraulicResults yields its keys; the key is used
                // only to look up the performance entry, and the label comes from that entry's
                // TrayNumber instead.
                foreach (int stageNumber in sectionData.HydraulicResults.Keys)
                {
                    TrayHydraulicPerformance curTrayHydraulicPerfom = sectionData.HydraulicResults[stageNumber];
                    // The label is added before any value, so it keeps its position even if a
                    // value below is not appended; stage labels and values are matched only by
                    // index later on.
                    labelCol.Add(GetDisplayStage(context.ColumnData, curTrayHydraulicPerfom.TrayNumber.Value));
                    TryAppendHydraulicData(approachHydraulicTableColumnData, curTrayHydraulicPerfom.ApproachToJetFlood);
                    TryAppendHydraulicData(totalPressureHydraulicTableColumnData, curTrayHydraulicPerfom.TotalPressureDrop);
                    TryAppendHydraulicData(fractionBackupHydraulicTableColumnData, curTrayHydraulicPerfom.FractionalDowncomerBackup);
                    TryAppendHydraulicData(downcomerBackupHydraulicTableColumnData, curTrayHydraulicPerfom.DowncomerBackup);
                    TryAppendHydraulicData(velocityTopHydraulicTableColumnData, curTrayHydraulicPerfom.SideDCVelocityTop);
                }

                // Table columns and the hydraulicTableColumnData list are built together so that
                // list entry j feeds table column j + 1, column 0 being the stage label.
                DataTable dataTable = new DataTable();
                List<HydraulicTableColumnData> hydraulicTableColumnData = new List<HydraulicTableColumnData>();
                // The heading of the label column depends on the host application: a RensaVex host
                // gets the tray-number heading, and any other host, or a null host info, gets the
                // stage heading.
                IHostApplicationInfo hostApplicationInfo = _unityContainer.Resolve<IHostApplicationInfo>();
                if (hostApplicationInfo != null && hostApplicationInfo.HostApplicationType == ApplicationType.RensaVex)
                {
                    dataTable.Columns.Add(ReportResources.Report_Hydraulic_Detail_TrayNumber);
                }
                else
                {
                    dataTable.Columns.Add(ReportResources.Report_Hydraulic_Detail_Stage);
                }
                // The order of these calls sets the left-to-right column order of the table; the
                // row loop below copies data by the position in hydraulicTableColumnData that
                // these calls produce.
                TryAppendHydraulicColumn(dataTable, hydraulicTableColumnData, approachHydraulicTableColumnData);
                TryAppendHydraulicColumn(dataTable, hydraulicTableColumnData, totalPressureHydraulicTableColumnData);
                TryAppendHydraulicColumn(dataTable, hydraulicTableColumnData, fractionBackupHydraulicTableColumnData);
                TryAppendHydraulicColumn(dataTable, hydraulicTableColumnData, downcomerBackupHydraulicTableColumnData);
                TryAppendHydraulicColumn(dataTable, hydraulicTableColumnData, velocityTopHydraulicTableColumnData);

                // Example: with three stages and five holders in the list, the table gets three
                // rows of six cells; cell [i, j + 1] takes CellTexts[i] of the j-th holder in the
                // list, and if that holder had only two texts, row 2 gets an empty string in that
                // column.
                for (int i = 0; i < labelCol.Count; i++)
                {
                    DataRow row = dataTable.NewRow();
                    // Any exception while filling or adding a row drops only that row; the loop
                    // moves on, so the table can end up with fewer rows than labels rather than
                    // the call failing.
                    try
                    {
                        row[0] = labelCol[i];
                        for (int j = 0; j < hydraulicTableColumnData.Count; j++)
                        {
                            // Starts empty so a holder with too few texts, or one whose read
                            // fails, still writes a blank cell and keeps later columns in place.
                            string cellValue = string.Empty;
                            try
                            {
                                // The count test guards against index errors when a holder
                                // collected fewer texts than there are labels.
                                if (hydraulicTableColumnData[j].CellTexts.Count > i)
                                    cellValue = hydraulicTableColumnData[j].CellTexts[i];
                            }
                            catch (Exception)
                            { }
                            // Offset by one because column 0 holds the stage label.
                            row[j + 1] = cellValue;
                        }
                        // The row joins the table only after every cell is set, so a failure in
                        // the loop above leaves no half-filled row behind.
                        dataTable.Rows.Add(row);
                    }
                    catch (Exception)
                    {
                        //Ignore
                    }
                }

                // The table may have a header and no rows when HydraulicResults is empty.
                return dataTable;
            }

            // Sizing with a user subroutine uses the same three passes as the rating branch above,
            // with a different set of headings and the CenterDCVelocityTop value in place of the
            // fractional downcomer backup.
            if(st == StageType.TraySizingWithUserSubroutine)
            {
                List<string> labelCol = new List<string>();

                // Headings here come from separate resource entries from the rating branch; each
                // holder's values come from the performance property given in the loop below, not
                // from the variable name.
                HydraulicTableColumnData approachHydraulicTableColumnData = CreateHydraulicDetailColumn(ReportResources.MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel16);
                HydraulicTableColumnData totalPressureHydraulicTableColumnData = CreateHydraulicDetailColumn(ReportResources.MMRadfrac_ColumnInternals_GeoSummary_caDiameter_var1);
                HydraulicTableColumnData downcomerBackupHydraulicTableColumnData = CreateHydraulicDetailColumn(ReportResources.MMRadfrac_ColumnInternals_GeoSummary_caTotalarea_var1);
                HydraulicTableColumnData velocityTopHydraulicTableColumnData = CreateHydraulicDetailColumn(ReportResources.MMPetrofrac_TraSiz_Profil_MMFLabel3);
                HydraulicTableColumnData centerDCVelocityTop = CreateHydraulicDetailColumn(ReportResources.MMRadfrac_ColumnInternals_GeoSummary_caSideDowncomerarea_var1);

                // Same collection pass as in the rating branch: one label per entry, and each
                // holder is offered one value from that entry.
                foreach (int stageNumber in sectionData.HydraulicResults.Keys)
                {
                    TrayHydraulicPerformance curTrayHydraulicPerfom = sectionData.HydraulicResults[stageNumber];
                    labelCol.Add(GetDisplayStage(context.ColumnData, curTrayHydraulicPerfom.TrayNumber.Value));
                    TryAppendHydraulicData(approachHydraulicTableColumnData, curTrayHydraulicPerfom.ApproachToJetFlood);
                    TryAppendHydraulicData(totalPressureHydraulicTableColumnData, curTrayHydraulicPerfom.TotalPressureDrop);
                    TryAppendHydraulicData(downcomerBackupHydraulicTableColumnData, curTrayHydraulicPerfom.DowncomerBackup);
                    TryAppendHydraulicData(velocityTopHydraulicTableColumnData, curTrayHydraulicPerfom.SideDCVelocityTop);
                    TryAppendHydraulicData(centerDCVelocityTop, curTrayHydraulicPerfom.CenterDCVelocityTop);

                }

                // The label heading is again chosen by host type, so both user-subroutine layouts
                // share the rating layout's first column.
                DataTable dataTable = new DataTable();
                List<HydraulicTableColumnData> hydraulicTableColumnData = new List<HydraulicTableColumnData>();
                IHostApplicationInfo hostApplicationInfo = _unityContainer.Resolve<IHostApplicationInfo>();
                if (hostApplicationInfo != null && hostApplicationInfo.HostApplicationType == ApplicationType.RensaVex)
                {
                    dataTable.Columns.Add(ReportResources.Report_Hydraulic_Detail_TrayNumber);
                }
                else
                {
                    dataTable.Columns.Add(ReportResources.Report_Hydraulic_Detail_Stage);
                }
                // Column order for the sizing layout; the row loop relies on the list position
                // these calls give each holder.
                TryAppendHydraulicColumn(dataTable, hydraulicTableColumnData, approachHydraulicTableColumnData);
                TryAppendHydraulicColumn(dataTable, hydraulicTableColumnData, totalPressureHydraulicTableColumnData);
                TryAppendHydraulicColumn(dataTable, hydraulicTableColumnData, downcomerBackupHydraulicTableColumnData);
                TryAppendHydraulicColumn(dataTable, hydraulicTableColumnData, velocityTopHydraulicTableColumnData);
                TryAppendHydraulicColumn(dataTable, hydraulicTableColumnData, centerDCVelocityTop);

                // Same row copy as the rating branch: empty cells for short holders, and a row
                // skipped if any step of filling it throws.
                for (int i = 0; i < labelCol.Count; i++)
                {
                    DataRow row = dataTable.NewRow();
                    try
                    {
                        row[0] = labelCol[i];
                        for (int j = 0; j < hydraulicTableColumnData.Count; j++)
                        {
                            string cellValue = string.Empty;
                            try
                            {
                                if (hydraulicTableColumnData[j].CellTexts.Count > i)
                                    cellValue = hydraulicTableColumnData[j].CellTexts[i];
                            }
                            catch (Exception)
                            { }
                            row[j + 1] = cellValue;
                        }
                        dataTable.Rows.Add(row);
                    }
                    catch (Exception)
                    {
                        //Ignore
                    }
                }

                return dataTable;
            }

            // Custom trays are built by GetSectionTrayHydraulicDetails_CustomTray; this is checked
            // only after both user-subroutine stage types have been ruled out.
            if (sectionData.IsCustomTray)
            {
                return GetSectionTrayHydraulicDetails_CustomTray(context);
            }

            // Full layout: labels for each stage, matched by index with every holder below, as in
            // the short layouts.
            List<string> labelCol1 = new List<string>();

            // Holders are created in this order, but the table column order is set only by the
            // TryAppendHydraulicColumn calls further down, so the two lists can be reordered
            // separately.
            HydraulicTableColumnData hydraulicTableColumnData_MassLiquidRate = CreateHydraulicDetailColumn(UiResources.Report_Hydraulic_Detail_MassLiquidRate);
            HydraulicTableColumnData hydraulicTableColumnData_VolumetricLiquidRate = CreateHydraulicDetailColumn(UiResources.Report_Hydraulic_Detail_VolumetricLiquidRate);
            HydraulicTableColumnData hydraulicTableColumnData_MassVaporRate = CreateHydraulicDetailColumn(UiResources.Report_Hydraulic_Detail_MassVaporRate);
            HydraulicTableColumnData hydraulicTableColumnData_VolumetricVaporRate = CreateHydraulicDetailColumn(UiResources.Report_Hydraulic_Detail_VolumetricVaporRate);
            HydraulicTableColumnData hydraulicTableColumnData_MassRatePerColumnArea = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_MassRatePerColumnArea);
            HydraulicTableColumnData hydraulicTableColumnData_VolumeRatePerUnitColumnArea = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_VolumeRatePerUnitColumnArea);
            HydraulicTableColumnData hydraulicTableColumnData_FsBasedOnNetArea = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_FsBasedOnNetArea);
            HydraulicTableColumnData hydraulicTableColumnData_FsBasedOnBubblingArea = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_FsBasedOnBubblingArea);
            HydraulicTableColumnData hydraulicTableColumnData_CsBasedOnNetArea = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_CsBasedonNetArea);
            HydraulicTableColumnData hydraulicTableColumnData_CsBasedOnBubblingArea = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_CsBasedOnBubblingArea);
            HydraulicTableColumnData hydraulicTableColumnData_ApproachToJetFlood = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_JetFlood);
            HydraulicTableColumnData hydraulicTableColumnData_DryPressureDrop = CreateHydraulicDetailColumn(UiResources.Report_Hydraulic_Detail_DryPressureDrop);
            HydraulicTableColumnData hydraulicTableColumnData_TotalPressureDrop = CreateHydraulicDetailColumn(UiResources.Report_Hydraulic_Detail_TotalPressureDrop);
            HydraulicTableColumnData hydraulicTableColumnData_DowncomerBackup = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_DowncomerBackup);
            HydraulicTableColumnData hydraulicTableColumnData_FractionalDowncomerBackup = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_FractionalDowncomerBackup);
            HydraulicTableColumnData hydraulicTableColumnData_SideDCExitVelocity = CreateHydraulicDetailColumn(UiResources.Report_Hydraulic_Detail_SideDCExitVelocity);
            HydraulicTableColumnData hydraulicTableColumnData_CenterDCExitVelocity = CreateHydraulicDetailColumn(UiResources.Report_Hydraulic_Detail_CenterDCExitVeloctiy);
            HydraulicTableColumnData hydraulicTableColumnData_OffCenterDCExitVelocity = CreateHydraulicDetailColumn(UiResources.Report_Hydraulic_Detail_OffCenterDCExitVelocity);
            HydraulicTableColumnData hydraulicTableColumnData_ApproachToSystemLimit = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_ApproachToSystemLimit);
            HydraulicTableColumnData hydraulicTableColumnData_SideDowncomerChokeFlood = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_SideDowncomerChokeFlood);
            HydraulicTableColumnData hydraulicTableColumnData_CenterDowncomerChokeFlood = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_CenterDowncomerChokeFlood);
            HydraulicTableColumnData hydraulicTableColumnData_OffcenterDowncomerChokeFlood = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_OffcenterDowncomerChokeFlood);
            HydraulicTableColumnData hydraulicTableColumnData_SideWeirLoading = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_SideWeirLoading);
            HydraulicTableColumnData hydraulicTableColumnData_CenterWeirLoading = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_CenterWeirLoading);
            HydraulicTableColumnData hydraulicTableColumnData_OffCenterInsideWeirLoading = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_OffcenterInsideWeirLoading);
            HydraulicTableColumnData hydraulicTableColumnData_OffCenterOutsideWeirLoading = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_OffcenterOutsideWeirLoading);
            HydraulicTableColumnData hydraulicTableColumnData_HeightOverWeir = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_HeightOverWeir);
            HydraulicTableColumnData hydraulicTableColumnData_SideDCVolume = CreateHydraulicDetailColumn(UiResources.Report_Hydraulic_Detail_SideDCVolumne);
            HydraulicTableColumnData hydraulicTableColumnData_SideDCResidenceTime = CreateHydraulicDetailColumn(UiResources.Report_Hydraulic_Detail_SideDCResidenceTime);
            HydraulicTableColumnData hydraulicTableColumnData_CenterDCVolume = CreateHydraulicDetailColumn(UiResources.Report_Hydraulic_Detail_CenterDCVolume);
            HydraulicTableColumnData hydraulicTableColumnData_CenterDCResidenceTime = CreateHydraulicDetailColumn(UiResources.Report_Hydraulic_Detail_CenterDCResidenceTime);
            HydraulicTableColumnData hydraulicTableColumnData_OffCenterDCVolume = CreateHydraulicDetailColumn(UiResources.Report_Hydraulic_Detail_OffCenterDCVolume);
            HydraulicTableColumnData hydraulicTableColumnData_OffCenterDCResidenceTime = CreateHydraulicDetailColumn(UiResources.Report_Hydraulic_Detail_OffCenterDCResidenceTime);
            HydraulicTableColumnData hydraulicTableColumnData_SideDCVelocityTop = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_SideDCVelocityTop);
            HydraulicTableColumnData hydraulicTableColumnData_SideDCVelocityBottom = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_SideDCVelocityBottom);
            HydraulicTableColumnData hydraulicTableColumnData_CenterDCVelocityTop = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_CenterDCVelocityTop);
            HydraulicTableColumnData hydraulicTableColumnData_CenterDCVelocityBottom = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_CenterDCVeloctiyBottom);
            HydraulicTableColumnData hydraulicTableColumnData_OffCenterDCVelocityTop = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_OffCenterDCVeloctiyTop);
            HydraulicTableColumnData hydraulicTableColumnData_OffCenterDCVelocityBottom = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_OffCenterDCVelocityBottom);
            HydraulicTableColumnData hydraulicTableColumnData_DryPressureDrop_HeadLoss = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_DPD_Headloss);
            HydraulicTableColumnData hydraulicTableColumnData_TotalPressureDrop_HeadLoss = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_TPD_Headloss);
            HydraulicTableColumnData hydraulicTableColumnData_UnaeratedDowncomerBackup = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_DowncomerbackupUnaetated);
            HydraulicTableColumnData hydraulicTableColumnData_UnaeratedFractionalBackup = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_PercentDowncomerbackupUnaetated);
            HydraulicTableColumnData hydraulicTableColumnData_UnaeratedHeightOverWeir = CreateHydraulicDetailColumn(ReportResources.Report_Hydraulic_Detail_Howeir);
            HydraulicTableColumnData hydraulicTableColumnData_SideDCApparentResidenceTime = CreateHydraulicDetailColumn(UiResources.Report_Hydraulic_Detail_SideDCApparentResidenceTime);
            HydraulicTableColumnData hydraulicTableColumnData_CenterDCApparentResidenceTime = CreateHydraulicDetailColumn(UiResources.Report_Hydraulic_Detail_CenterDCApparentResidenceTime);
            HydraulicTableColumnData hydraulicTableColumnData_OffCenterDCApparentResidenceTime = CreateHydraulicDetailColumn(UiResources.Report_Hydraulic_Detail_OffCenterDCApparentResidenceTime);

            // One pass over the results offers every holder one value per stage, keeping all
            // holders aligned on the same stage index.
            foreach (int stageNumber in sectionData.HydraulicResults.Keys)
            {
                TrayHydraulicPerformance curTrayHydraulicPerfom = sectionData.HydraulicResults[stageNumber];

                // The label is taken first so a stage that adds no value to some holder still
                // counts as a row.
                labelCol1.Add(GetDisplayStage(context.ColumnData, curTrayHydraulicPerfom.TrayNumber.Value));
                TryAppendHydraulicData(hydraulicTableColumnData_MassLiquidRate, curTrayHydraulicPerfom.MassLiquidRate);
                TryAppendHydraulicData(hydraulicTableColumnData_VolumetricLiquidRate, curTrayHydraulicPerfom.VolumetricLiquidRate);
                TryAppendHydraulicData(hydraulicTableColumnData_MassVaporRate, curTrayHydraulicPerfom.MassVaporRate);
                TryAppendHydraulicData(hydraulicTableColumnData_VolumetricVaporRate, curTrayHydraulicPerfom.VolumetricVaporRate);
                TryAppendHydraulicData(hydraulicTableColumnData_MassRatePerColumnArea, curTrayHydraulicPerfom.MassRatePerUnitColumnArea);
                TryAppendHydraulicData(hydraulicTableColumnData_VolumeRatePerUnitColumnArea, curTrayHydraulicPerfom.VolumeRatePerUnitColumnArea);
                TryAppendHydraulicData(hydraulicTableColumnData_FsBasedOnNetArea, curTrayHydraulicPerfom.FsBasedOnNetArea);
                TryAppendHydraulicData(hydraulicTableColumnData_FsBasedOnBubblingArea, curTrayHydraulicPerfom.FsBasedOnBubblingArea);
                TryAppendHydraulicData(hydraulicTableColumnData_CsBasedOnNetArea, curTrayHydraulicPerfom.CsBasedOnNetArea);
                TryAppendHydraulicData(hydraulicTableColumnData_CsBasedOnBubblingArea, curTrayHydraulicPerfom.CsBasedOnBubblingArea);
                TryAppendHydraulicData(hydraulicTableColumnData_ApproachToJetFlood, curTrayHydraulicPerfom.ApproachToJetFlood);
                TryAppendHydraulicData(hydraulicTableColumnData_DryPressureDrop, curTrayHydraulicPerfom.DryPressureDrop);
                TryAppendHydraulicData(hydraulicTableColumnData_TotalPressureDrop, curTrayHydraulicPerfom.TotalPressureDrop);
                TryAppendHydraulicData(hydraulicTableColumnData_DowncomerBackup, curTrayHydraulicPerfom.DowncomerBackup);
                TryAppendHydraulicData(hydraulicTableColumnData_FractionalDowncomerBackup, curTrayHydraulicPerfom.FractionalDowncomerBackup);
                TryAppendHydraulicData(hydraulicTableColumnData_SideDCExitVelocity, curTrayHydraulicPerfom.SideDCExitVelocity);
                TryAppendHydraulicData(hydraulicTableColumnData_CenterDCExitVelocity, curTrayHydraulicPerfom.CenterDCExitVelocity);
                TryAppendHydraulicData(hydraulicTableColumnData_OffCenterDCExitVelocity, curTrayHydraulicPerfom.OffCenterDCExitVelocity);
                TryAppendHydraulicData(hydraulicTableColumnData_ApproachToSystemLimit, curTrayHydraulicPerfom.ApproachToSystemLimit);
                TryAppendHydraulicData(hydraulicTableColumnData_SideDowncomerChokeFlood, curTrayHydraulicPerfom.SideDowncomerChokeFlood);
                TryAppendHydraulicData(hydraulicTableColumnData_CenterDowncomerChokeFlood, curTrayHydraulicPerfom.CenterDowncomerChokeFlood);
                TryAppendHydraulicData(hydraulicTableColumnData_OffcenterDowncomerChokeFlood, curTrayHydraulicPerfom.OffcenterDowncomerChokeFlood);
                TryAppendHydraulicData(hydraulicTableColumnData_SideWeirLoading, curTrayHydraulicPerfom.SideWeirLoading);
                TryAppendHydraulicData(hydraulicTableColumnData_CenterWeirLoading, curTrayHydraulicPerfom.CenterWeirLoading);
                TryAppendHydraulicData(hydraulicTableColumnData_OffCenterInsideWeirLoading, curTrayHydraulicPerfom.OffCenterInsideWeirLoading);
                TryAppendHydraulicData(hydraulicTableColumnData_OffCenterOutsideWeirLoading, curTrayHydraulicPerfom.OffCenterOutsideWeirLoading);
                // The holder's heading and the property read here can differ in wording; the
                // property named in each call decides which value lands in that column.
                TryAppendHydraulicData(hydraulicTableColumnData_HeightOverWeir, curTrayHydraulicPerfom.HeightOverTheWeir);
                TryAppendHydraulicData(hydraulicTableColumnData_SideDCVolume, curTrayHydraulicPerfom.SideDCVolume);
                TryAppendHydraulicData(hydraulicTableColumnData_SideDCResidenceTime, curTrayHydraulicPerfom.SideDCResidenceTime);
                TryAppendHydraulicData(hydraulicTableColumnData_CenterDCVolume, curTrayHydraulicPerfom.CenterDCVolume);
                TryAppendHydraulicData(hydraulicTableColumnData_CenterDCResidenceTime, curTrayHydraulicPerfom.CenterDCResidenceTime);
                TryAppendHydraulicData(hydraulicTableColumnData_OffCenterDCVolume, curTrayHydraulicPerfom.OffCenterDCVolume);
                TryAppendHydraulicData(hydraulicTableColumnData_OffCenterDCResidenceTime, curTrayHydraulicPerfom.OffCenterDCResidenceTime);
                TryAppendHydraulicData(hydraulicTableColumnData_SideDCVelocityTop, curTrayHydraulicPerfom.SideDCVelocityTop);
                TryAppendHydraulicData(hydraulicTableColumnData_SideDCVelocityBottom, curTrayHydraulicPerfom.SideDCVelocityBottom);
                TryAppendHydraulicData(hydraulicTableColumnData_CenterDCVelocityTop, curTrayHydraulicPerfom.CenterDCVelocityTop);
                TryAppendHydraulicData(hydraulicTableColumnData_CenterDCVelocityBottom, curTrayHydraulicPerfom.CenterDCVelocityBottom);
                TryAppendHydraulicData(hydraulicTableColumnData_OffCenterDCVelocityTop, curTrayHydraulicPerfom.OffCenterDCVelocityTop);
                TryAppendHydraulicData(hydraulicTableColumnData_OffCenterDCVelocityBottom, curTrayHydraulicPerfom.OffCenterDCVelocityBottom);
                TryAppendHydraulicData(hydraulicTableColumnData_DryPressureDrop_HeadLoss, curTrayHydraulicPerfom.DryPressureDrop_HeadLoss);
                TryAppendHydraulicData(hydraulicTableColumnData_TotalPressureDrop_HeadLoss, curTrayHydraulicPerfom.TotalPressureDrop_HeadLoss);
                TryAppendHydraulicData(hydraulicTableColumnData_UnaeratedDowncomerBackup, curTrayHydraulicPerfom.UnaeratedDowncomerBackup);
                TryAppendHydraulicData(hydraulicTableColumnData_UnaeratedFractionalBackup, curTrayHydraulicPerfom.UnaeratedFractionalBackup);
                TryAppendHydraulicData(hydraulicTableColumnData_UnaeratedHeightOverWeir, curTrayHydraulicPerfom.UnaeratedHeightOverWeir);
                TryAppendHydraulicData(hydraulicTableColumnData_SideDCApparentResidenceTime, curTrayHydraulicPerfom.SideDCApparentResidenceTime);
                TryAppendHydraulicData(hydraulicTableColumnData_CenterDCApparentResidenceTime, curTrayHydraulicPerfom.CenterDCApparentResidenceTime);
                TryAppendHydraulicData(hydraulicTableColumnData_OffCenterDCApparentResidenceTime, curTrayHydraulicPerfom.OffCenterDCApparentResidenceTime);
            }

            // Separate names from the short branches; the build follows the same
            // label-column-first rule, with holder j feeding column j + 1.
            DataTable dataTable1 = new DataTable();
            List<HydraulicTableColumnData> hydraulicTableColumnData1 = new List<HydraulicTableColumnData>();
            // Same host-based choice of heading for the stage label column as in the short
            // layouts.
            IHostApplicationInfo hostApplicationInfo1 = _unityContainer.Resolve<IHostApplicationInfo>();
            if (hostApplicationInfo1 != null && hostApplicationInfo1.HostApplicationType == ApplicationType.RensaVex)
            {
                dataTable1.Columns.Add(ReportResources.Report_Hydraulic_Detail_TrayNumber);
            }
            else
            {
                dataTable1.Columns.Add(ReportResources.Report_Hydraulic_Detail_Stage);
            }
            // Display order of the full table: flooding and pressure-drop columns first, then
            // loading, weir and the side, center and off-center downcomer groups, each group
            // listing volume, residence times and velocities.
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_ApproachToJetFlood);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_TotalPressureDrop);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_FractionalDowncomerBackup);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_DryPressureDrop);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_DryPressureDrop_HeadLoss);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_TotalPressureDrop_HeadLoss);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_DowncomerBackup);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_UnaeratedDowncomerBackup);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_UnaeratedFractionalBackup);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_MassRatePerColumnArea);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_VolumeRatePerUnitColumnArea);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_FsBasedOnNetArea);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_FsBasedOnBubblingArea);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_CsBasedOnNetArea);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_CsBasedOnBubblingArea);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_SideDCExitVelocity);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_CenterDCExitVelocity);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_OffCenterDCExitVelocity);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_ApproachToSystemLimit);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_SideDowncomerChokeFlood);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_CenterDowncomerChokeFlood);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_OffcenterDowncomerChokeFlood);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_SideWeirLoading);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_CenterWeirLoading);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_OffCenterInsideWeirLoading);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_OffCenterOutsideWeirLoading);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_HeightOverWeir);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_UnaeratedHeightOverWeir);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_SideDCVolume);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_SideDCResidenceTime);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_SideDCApparentResidenceTime);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_SideDCVelocityTop);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_SideDCVelocityBottom);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_CenterDCVolume);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_CenterDCResidenceTime);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_CenterDCApparentResidenceTime);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_CenterDCVelocityTop);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_CenterDCVelocityBottom);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_OffCenterDCVolume);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_OffCenterDCResidenceTime);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_OffCenterDCApparentResidenceTime);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_OffCenterDCVelocityTop);
            TryAppendHydraulicColumn(dataTable1, hydraulicTableColumnData1, hydraulicTableColumnData_OffCenterDCVelocityBottom);
            // Row copy for the full layout; only holders that reached hydraulicTableColumnData1
            // through the calls above supply cells.
            for (int i = 0; i < labelCol1.Count; i++)
            {
                DataRow row = dataTable1.NewRow();
                try
                {
                    // Label first, at column 0, before any hydraulic cell.
                    row[0] = labelCol1[i];
                    for (int j = 0; j < hydraulicTableColumnData1.Count; j++)
                    {
                        string cellValue = string.Empty;
                        try
                        {
                            // A holder with fewer texts than labels leaves the later rows blank
                            // for its column rather than shifting values up.
                            if (hydraulicTableColumnData1[j].CellTexts.Count > i)
                                cellValue = hydraulicTableColumnData1[j].CellTexts[i];
                        }
                        catch (Exception)
                        { }
                        // A failure here is caught by the outer handler and drops the whole row,
                        // not just the cell.
                        row[j + 1] = cellValue;
                    }
                    dataTable1.Rows.Add(row);
                }
                catch (Exception)
                {
                    //Ignore
                }
            }

            // Never null on this path: at minimum the table has its label column and whatever rows
            // were filled without error.
            return dataTable1;
        }
    }
}

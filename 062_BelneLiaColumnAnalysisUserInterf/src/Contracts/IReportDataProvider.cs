/*
 * Supplies everything an exported report reads: column and section inputs and results, one
 * DataTable per report table, and stability diagrams as System.Drawing images. Section ids come
 * from GetSectionIds for an option id, and each id with that option id addresses the section input
 * and result getters; most table getters take a SectionContext instead. The provider is
 * IDisposable, so the caller disposes of it after use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Contracts
{
    /// <summary>
    /// Provides data for exported reports
    /// </summary>
    public interface IReportDataProvider : IDisposable
    {
        bool ShouldOpenFileAfterReport { get; }

        ColumnInternalsData GetColumnInternalsData(string optionId);
        CAColumnInternalResults GetColumnInternalLevelResultData(string configOptionKey);
        IList<string> GetSectionIds(string optionId);
        SimSectionDataBase GetSectionInputData(string optionId, string sectionId);
        CASectionResultDataBase GetSectionResultData(string optionId, string sectionId, bool isTrayed);

        DataTable GetColumnProfileData(ColumnInternalsData columnData);
        DataTable GetSectionDPCM(SectionContext context);
        /// <summary>
        /// StageType lets the tray and packing hydraulic-detail tables and the tray state table
        /// vary by stage type, such as sizing or rating with or without a user subroutine.
        /// </summary>
        DataTable GetSectionTrayHydraulicDetails(SectionContext context, StageType st);
        DataTable GetSectionMDTrayHydraulicDetails(SectionContext sectionContext);
        DataTable GetSectionTrayStateConditions(SectionContext context, StageType st);
        DataTable GetSectionTrayPhysicalProperties(SectionContext context);
        DataTable GetSectionPackingHydraulicDetails(SectionContext context, StageType st);
        DataTable GetSectionPackingStateConditions(SectionContext context);
        DataTable GetSectionPackingPhysicalProperties(SectionContext context);
        DataTable GetSectionTrayPicketedWeirs(SectionContext context);
        DataTable GetSectionTraySweptBackWeirs(SectionContext context);
        DataTable GetSectionResultsSummaryGeneral(SectionContext context, ColumnInternalsData cid, bool includeStaticVaporHeadPDCalc);
        DataTable GetSectionMessagesSummary(SectionContext context);
        DataTable GetSectionTrayResultsSummaryLimitingConditions(SectionContext context, ColumnInternalsData cid, bool isUserSubroutine);
        DataTable GetSectionTrayGeometrySummarySection(SectionContext context);
        DataTable GetSectionTrayGeometrySummaryDowncomerGeometry(SectionContext context);
        DataTable GetSectionTrayGeometrySummaryMDDowncomerGeometry(SectionContext sectionContext);
        DataTable GetSectionTrayGeometrySummaryWeirGeometry(SectionContext context, bool isPicketingfraction);
        DataTable GetSectionTrayGeometrySummaryMDWeirGeometry(SectionContext context);
        DataTable GetSectionTrayGeometrySummaryPanels(SectionContext context);
        /// <summary>
        /// The two column-level tables start from CAColumnInternalResults, as returned by
        /// GetColumnInternalLevelResultData, not from a SectionContext.
        /// </summary>
        DataTable GetColumnHydraulicResultsSummary(CAColumnInternalResults results, bool calculatePressureDropAcrossSump);
        DataTable GetColumnHydraulicResultsSections(CAColumnInternalResults results, ColumnInternalsData cid);
        IEnumerable<Image> GetStabilityDiagrams(SectionContext context);
        DataTable GetSectionPackingGeometry(SectionContext context);
        /// <summary>
        /// Like GetColumnProfileData, works from ColumnInternalsData for the whole column rather
        /// than from one section.
        /// </summary>
        DataTable GetFeedDrawSummary(ColumnInternalsData data);
    }
}

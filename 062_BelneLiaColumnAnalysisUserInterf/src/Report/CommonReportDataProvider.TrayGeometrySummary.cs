/*
 * Builds the DataTables for a section report's tray-geometry summary, one public method per report
 * table. Each method reads a SectionContext's SectionInput (the tray's design data) and
 * SectionResult (computed areas, lengths and heights). It creates a fresh table, adds header
 * columns from resource strings, then appends one row per quantity through the shared append
 * helpers. Which rows and columns appear depends on the tray's runtime type, on whether it is an
 * MD or custom tray, and on its pass count, with per-pass layouts handed to numbered helpers. The
 * methods share no state here, so they can be called in any order.
 */
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;
using System;
using System.Data;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Report
{
    public partial class CommonReportDataProvider : IReportDataProvider, IDisposable
    {
        #region Sections

        /// <summary>
        /// Builds the general section table, with one property/value/unit row per reported
        /// quantity. Rows come from the tray input first and then from the computed result. Every
        /// row is appended with QuantityTypeEnum.None.
        /// </summary>
        public DataTable GetSectionTrayGeometrySummarySection(SectionContext context)
        {
            DataTable dataTable = new DataTable();
            SimSectionDataBase trayE = context.SectionInput;
            // With no section input, the returned table has no columns and no rows at all.
            if (trayE != null)
            {
                dataTable.Columns.Add(Resources.Report_TableHeader_Property);
                dataTable.Columns.Add(Resources.Report_TableHeader_Value);
                dataTable.Columns.Add(ReportResources.Report_Unit);

                 // A non-null input that is not a CATraySectionData still gets the three header
                 // columns but no rows.
                 CATraySectionData tray = trayE as CATraySectionData; 
                 if (tray != null)
                 {
                     // The tray type row shows the text form of CombinedInternalType, upper-cased
                     // with the current culture's rules.
                     AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_TrayType, tray.CombinedInternalType.ToString().ToUpper(), QuantityTypeEnum.None);
                     AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_Diameter, tray.Diameter, QuantityTypeEnum.None);
                     AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_TraySpacing, tray.TraySpacing, QuantityTypeEnum.None);
                     // The count row depends on the tray kind. MD trays report the number of
                     // downcomers. A tray that is neither MD nor custom reports its number of
                     // passes, and a custom tray reports neither. A null IsCustomTray is treated
                     // as false, so such a tray gets the pass count.
                     if (tray.IsMDTray.Value)
                     {
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_NumberOfDowncomers, tray.NumberofDowncomers, QuantityTypeEnum.None);
                     }
                     else if(!tray.IsCustomTray.GetValueOrDefault(false))
                     {
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_NumberOfPasses, tray.NumberofPasses, QuantityTypeEnum.None);
                     }
                     // These type tests form an else-if chain, so a tray adds the layout rows of
                     // only the first type it matches. The order of the tests therefore matters if
                     // one of these types derives from another. A tray matching none of them still
                     // gets the deck-thickness and area rows below.
                     if (tray is CASieveTraySectionData)
                     {
                         CASieveTraySectionData sc = (tray as CASieveTraySectionData);
                         // Sieve trays report three layout values from TrayLayout: hole diameter,
                         // hole area as a fraction of active area, and hole count.
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_SieveHoleDiagram, sc.TrayLayout.HoleDiameter, QuantityTypeEnum.None);
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_SieveHoleAreaToActiveAreaFraction, sc.TrayLayout.HoleAreaToActiveAreaFraction, QuantityTypeEnum.None);
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_SieveHoleNumbers, sc.TrayLayout.NumberOfHoles, QuantityTypeEnum.None);
                     }
                     else if (tray is CABubbleCapTraySection)
                     {
                         CABubbleCapTraySection bc = (tray as CABubbleCapTraySection);
                         // Bubble-cap rows all come from the layout's single BubbleCap object.
                         // They report its diameter, skirt height, caps per active area and total
                         // cap count.
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_BubbleCapDiameter, bc.TrayLayout.BubbleCap.Diameter, QuantityTypeEnum.None);
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_BubbleCapSkirtHeight, bc.TrayLayout.BubbleCap.SkirtHeight, QuantityTypeEnum.None);
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_BubbleCapNumberOfCapsPerActiveArea, bc.TrayLayout.BubbleCap.NumberOfCapsPerActiveArea, QuantityTypeEnum.None);
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_BubbleCapNumberOfCaps, bc.TrayLayout.BubbleCap.NumberOfCaps, QuantityTypeEnum.None);
                     }
                     else if (tray is CAGlitschBallastValveTraySection)
                     {
                         CAGlitschBallastValveTraySection bv = (tray as CAGlitschBallastValveTraySection);
                         // The valve lift is listed under the ReportResources.Report_LegLength
                         // label. The float-valve block below uses the same label.
                         AppendVariableIntoPVUTable(dataTable, ReportResources.Report_LegLength, bv.TrayLayout.ValveLift, QuantityTypeEnum.None);
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_GlitschValveType, bv.TrayLayout.GlitschValveType, QuantityTypeEnum.None);
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_GlitschValveMaterial, bv.TrayLayout.ValveMaterial, QuantityTypeEnum.None);
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_GlitschValveThickness, bv.TrayLayout.ValveThickness, QuantityTypeEnum.None);
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_GlitschNumberOfValvesToActiveArea, bv.TrayLayout.NumberOfValvesToActiveArea, QuantityTypeEnum.None);
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_GlitschNumberOfValves, bv.TrayLayout.NumberOfValves, QuantityTypeEnum.None);
                     }
                     else if (tray is CAKochFlexitrayValveTraySection)
                     {
                         CAKochFlexitrayValveTraySection kv = (tray as CAKochFlexitrayValveTraySection);
                         // Koch Flexitray trays report only the valve type and the two valve
                         // counts, with no lift, material or thickness rows.
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_KochValveType, kv.TrayLayout.KochValveType, QuantityTypeEnum.None);
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_KochNumberOfValvesToActiveArea, kv.TrayLayout.NumberOfValvesToActiveArea, QuantityTypeEnum.None);
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_KochNumberOfValves, kv.TrayLayout.NumberOfValves, QuantityTypeEnum.None);
                     }
                     else if (tray is CANutterFloatValveTraySection)
                     {
                         CANutterFloatValveTraySection nfv = (tray as CANutterFloatValveTraySection);
                         AppendVariableIntoPVUTable(dataTable, ReportResources.Report_LegLength, nfv.TrayLayout.ValveLift, QuantityTypeEnum.None);
                         AppendVariableIntoPVUTable(dataTable, ReportResources.Report_ValveMaterial, nfv.TrayLayout.ValveMaterial, QuantityTypeEnum.None);
                         AppendVariableIntoPVUTable(dataTable, ReportResources.Report_ValveThickness, nfv.TrayLayout.ValveThickness, QuantityTypeEnum.None);
                         // The two valve-count rows here reuse the Koch label resources, so they
                         // read the same as the Koch Flexitray rows.
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_KochNumberOfValvesToActiveArea, nfv.TrayLayout.NumberOfValvesToActiveArea, QuantityTypeEnum.None);
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_KochNumberOfValves, nfv.TrayLayout.NumberOfValves, QuantityTypeEnum.None);
                     }
                     else if (tray is CACustomTraySectionData)
                     {
                         CACustomTraySectionData ct = tray as CACustomTraySectionData;
                         // The rows depend on TrayOpenType. A value of 0 adds only the open area
                         // ratio, 1 adds lift, material, thickness and valve count, and 2 adds
                         // only the valve count. Any other value adds no layout rows. For example,
                         // a layout with TrayOpenType 2 adds one row, CustomValveNumbers.
                         if (ct.TrayLayout.TrayOpenType.Value == 0)
                         {
                             AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Geometry_TrayGeometry_OpenActiveArea, ct.TrayLayout.OpenAreaRatio, QuantityTypeEnum.None);
                         }
                         else if (ct.TrayLayout.TrayOpenType.Value == 1)
                         {
                             AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Geometry_TrayGeometry_LegLength, ct.TrayLayout.CustomValveLift, QuantityTypeEnum.None);
                             AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Geometry_TrayGeometry_ValveMaterial, ct.TrayLayout.CustomValveMaterial, QuantityTypeEnum.None);
                             AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Geometry_TrayGeometry_VThickness, ct.TrayLayout.CustomValveThickness, QuantityTypeEnum.None);
                             AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Geometry_TrayGeometry_NumberofValves, ct.TrayLayout.CustomValveNumbers, QuantityTypeEnum.None);
                         }
                         else if (ct.TrayLayout.TrayOpenType.Value == 2)
                         {
                             AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Geometry_TrayGeometry_NumberofValves, ct.TrayLayout.CustomValveNumbers, QuantityTypeEnum.None);
                         }
                     }
                     // Deck thickness is added for every tray type, as two rows: the enumerated
                     // thickness choice and its real value.
                     AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Geometry_Section_DeckThickness, tray.DeckThicknessIntEnum, QuantityTypeEnum.None);
                     AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Geometry_Section_DeckThicknessValue, tray.DeckThicknessRealValue, QuantityTypeEnum.None);

                     // Area rows need a computed result. If the result is absent or of another
                     // type, the table ends with the input rows only.
                     TraySectionResultData result = context.SectionResult as TraySectionResultData;
                     if (result != null)
                     {
                         AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Geometry_Section_XSectionArea, result.XSectionalArea, QuantityTypeEnum.None);
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_ActiveArea, result.ActiveArea, QuantityTypeEnum.None);
                         AppendVariableIntoPVUTable(dataTable, Resources.Report_Geometry_Section_NetArea, result.NetArea, QuantityTypeEnum.None);
                     }
                     // The liquid exit area row is only written for custom trays that also have a
                     // result. It always comes after the three area rows.
                     if (tray is CACustomTraySectionData && result != null)
                     {
                         AppendVariableIntoPVUTable(dataTable, ReportResources.Report_Geometry_TrayGeometry_LiquidExitArea, result.TotalLiquidExitArea, QuantityTypeEnum.None);
                     }
                 }
            }

            return dataTable;
        }

        #endregion

        /// <summary>
        /// Builds the downcomer geometry table. Custom trays get a single "total" column. Other
        /// trays get columns set up by InitializeTrayGeometryColumns and rows from a helper chosen
        /// by pass count.
        /// </summary>
        public DataTable GetSectionTrayGeometrySummaryDowncomerGeometry(SectionContext context)
        {
           DataTable dataTable = new DataTable();

            // A section that is not a tray yields an empty table with no columns.
            CATraySectionData tray = context.SectionInput as CATraySectionData;
            if (tray != null)
            {
                if (tray is CACustomTraySectionData)
                {
                    // For custom trays the columns are property, total and unit, in that order.
                    dataTable.Columns.Add(Resources.Report_TableHeader_Property);
                    dataTable.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Total);
                    dataTable.Columns.Add(ReportResources.Report_Unit);
                    // The downcomer height comes from the tray layout, so this row is present even
                    // when no result exists.
                    AppendVariablesIntoTableWithUnitsAtLastColumn(dataTable, ReportResources.Report_Geometry_TrayGeometry_DCHeight, (tray as CACustomTraySectionData).TrayLayout.TotalDCHeight);

                    TraySectionResultData result = context.SectionResult as TraySectionResultData;
                    if (result != null)
                    {
                        // The downcomer area is computed, so it is only added when the context
                        // carries a TraySectionResultData.
                        AppendVariablesIntoTableWithUnitsAtLastColumn(dataTable, ReportResources.Report_Geometry_TrayGeometry_DCArea, result.TotalDCArea);
                    }
                }
                else
                {
                    // Columns are added before the result is checked. A tray without a usable
                    // result therefore returns a header-only table.
                    InitializeTrayGeometryColumns(dataTable, tray);

                    TraySectionResultData result = context.SectionResult as TraySectionResultData;
                    if (result != null)
                    {
                        // Only pass counts 1 to 4 have a row helper. Any other count leaves the
                        // table with its columns and no rows. For example, a 3-pass tray with a
                        // result is filled by AddTrayGeometryData_Downcomer_Geometry_3.
                        if (tray.NumberofPasses.Value == 1)
                        {
                            AddTrayGeometryData_Downcomer_Geometry_1(dataTable, tray, result);
                        }
                        else if (tray.NumberofPasses.Value == 2)
                        {
                            AddTrayGeometryData_Downcomer_Geometry_2(dataTable, tray, result);
                        }
                        else if (tray.NumberofPasses.Value == 3)
                        {
                            AddTrayGeometryData_Downcomer_Geometry_3(dataTable, tray, result);
                        }
                        else if (tray.NumberofPasses.Value == 4)
                        {
                            AddTrayGeometryData_Downcomer_Geometry_4(dataTable, tray, result);
                        }
                    }
                }
            }

            return dataTable;
        }

        /// <summary>
        /// Builds the MD downcomer table: end gap, width, total area, total liquid exit area,
        /// spacing and height, each with its unit. All six values come from the section result.
        /// </summary>
        public DataTable GetSectionTrayGeometrySummaryMDDowncomerGeometry(SectionContext sectionContext)
        {
            DataTable result = new DataTable();
            result.Columns.Add(Resources.Report_TableHeader_Property);
            result.Columns.Add(Resources.Report_TableHeader_Value);
            result.Columns.Add(ReportResources.Report_Unit);

            // This method reads the result with no type or null check, unlike the other builders.
            // The context must therefore carry a TraySectionResultData.
            TraySectionResultData sectionResult = sectionContext.SectionResult as TraySectionResultData;
            AppendVariablesIntoTableWithUnitsAtLastColumn(result, Resources.Report_Geometry_TrayGeometry_DowncomerEndGap, sectionResult.MDDowncomerEndGap);
            AppendVariablesIntoTableWithUnitsAtLastColumn(result, Resources.Report_Geometry_TrayGeometry_DowncomerWidth, sectionResult.MDDowncomerWidth);
            AppendVariablesIntoTableWithUnitsAtLastColumn(result, Resources.Report_Geometry_TrayGeometry_TotalDowncomerArea, sectionResult.MD_TotalDCArea);
            AppendVariablesIntoTableWithUnitsAtLastColumn(result, Resources.Report_Geometry_TrayGeometry_TotalDowncomerExitArea, sectionResult.MD_LiquidExitArea);
            AppendVariablesIntoTableWithUnitsAtLastColumn(result, Resources.Report_Geometry_TrayGeometry_DowncomerSpacing, sectionResult.MDDowncomerSpacing);
            AppendVariablesIntoTableWithUnitsAtLastColumn(result, Resources.Report_Geometry_TrayGeometry_TotalDowncomerHeight, sectionResult.MDDowncomerHeight);

            return result;
        }

        /// <summary>
        /// Builds the weir geometry table. It mirrors the downcomer table: custom trays get a
        /// "total" column, and other trays dispatch on pass count. isPicketingFraction is only
        /// forwarded to the per-pass weir helpers and is not read here.
        /// </summary>
        public DataTable GetSectionTrayGeometrySummaryWeirGeometry(SectionContext context, bool isPicketingFraction)
        {
            DataTable dataTable = new DataTable();
            CATraySectionData tray = context.SectionInput as CATraySectionData;
            if (tray != null)
            {
                if (tray is CACustomTraySectionData)
                {
                    dataTable.Columns.Add(Resources.Report_TableHeader_Property);
                    dataTable.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Total);
                    dataTable.Columns.Add(ReportResources.Report_Unit);
                    // The height row reports only the first weir in Weirs, so a custom tray needs
                    // at least one weir. The length row uses the layout's total weir length rather
                    // than summing the weirs.
                    AppendVariablesIntoTableWithUnitsAtLastColumn(dataTable, Resources.Report_Geometry_TrayGeometry_WeirHeight, (tray as CACustomTraySectionData).Weirs[0].Height);
                    AppendVariablesIntoTableWithUnitsAtLastColumn(dataTable, Resources.Report_Geometry_TrayGeometry_WeirLength, (tray as CACustomTraySectionData).TrayLayout.TotalWeirLength);
                }
                else
                {
                    // Columns come from InitializeTrayGeometryWeirColumns before the result is
                    // checked. A missing result, or a pass count outside 1 to 4, gives a
                    // header-only table.
                    InitializeTrayGeometryWeirColumns(dataTable, tray);

                    TraySectionResultData result = context.SectionResult as TraySectionResultData;
                    if (result != null)
                    {
                        // Each pass count has its own helper, and each helper receives the same
                        // tray, result and picketing flag.
                        if (tray.NumberofPasses.Value == 1)
                        {
                            AddTrayGeometryData_Weir_Geometry_1(dataTable, tray, result, isPicketingFraction);
                        }
                        else if (tray.NumberofPasses.Value == 2)
                        {
                            AddTrayGeometryData_Weir_Geometry_2(dataTable, tray, result, isPicketingFraction);
                        }
                        else if (tray.NumberofPasses.Value == 3)
                        {
                            AddTrayGeometryData_Weir_Geometry_3(dataTable, tray, result, isPicketingFraction);
                        }
                        else if (tray.NumberofPasses.Value == 4)
                        {
                            AddTrayGeometryData_Weir_Geometry_4(dataTable, tray, result, isPicketingFraction);
                        }
                    }
                }
            }

            return dataTable;
        }

        /// <summary>
        /// Builds the MD weir table with two rows from the section result: weir height and total
        /// weir length.
        /// </summary>
        public DataTable GetSectionTrayGeometrySummaryMDWeirGeometry(SectionContext sectionContext)
        {
            DataTable result = new DataTable();

            result.Columns.Add(Resources.Report_TableHeader_Property);
            result.Columns.Add(Resources.Report_TableHeader_Value);
            result.Columns.Add(ReportResources.Report_Unit);

            // As in the MD downcomer table, the result is used without a type or null check. The
            // context must carry a TraySectionResultData.
            TraySectionResultData sectionResult = sectionContext.SectionResult as TraySectionResultData;
            AppendVariablesIntoTableWithUnitsAtLastColumn(result, Resources.Report_Geometry_TrayGeometry_WeirHeight, sectionResult.MDWeirHeight);
            AppendVariablesIntoTableWithUnitsAtLastColumn(result, Resources.Report_Geometry_TrayGeometry_TotalWeirLength, sectionResult.MD_TotalWeirLength);
            return result;
        }

        /// <summary>
        /// Builds the per-panel table. It has one value column per flow panel, with the unit last,
        /// and two rows: flow path length and bubbling area.
        /// </summary>
        public DataTable GetSectionTrayGeometrySummaryPanels(SectionContext context)
        {
           DataTable dataTable = new DataTable();

            CATraySectionData tray = context.SectionInput as CATraySectionData;
            // Both the tray input and a non-null result are needed before any column is added.
            // Otherwise the table has no columns at all.
            if (tray != null && context.SectionResult != null)
            {
                dataTable.Columns.Add(Resources.Report_TableHeader_Property);
                TraySectionResultData result = context.SectionResult as TraySectionResultData;
                // A result of another type leaves only the property column.
                if (result != null)
                {
                    // The pass count sets how many panel columns exist. Passes 1 to 4 map to
                    // panels A to D, and any other count leaves only the property column. For
                    // example, 2 passes give columns property, panel A, panel B and unit. Each row
                    // then passes the panel A and panel B values in that order.
                    if (tray.NumberofPasses.Value == 1)
                    {
                        dataTable.Columns.Add(ReportResources.Report_Geometry_FlowPathLength_PanelA);
                        dataTable.Columns.Add(ReportResources.Report_Unit);

                        AppendVariablesIntoTableWithUnitsAtLastColumn(dataTable, Resources.Report_Geometry_FlowPathLength, result.FlowPathLengthPanelA);
                        AppendVariablesIntoTableWithUnitsAtLastColumn(dataTable, Resources.Report_Geometry_BubblingArea, result.BubblingAreaPanelA);
                    }
                    else if (tray.NumberofPasses.Value == 2)
                    {
                        dataTable.Columns.Add(ReportResources.Report_Geometry_FlowPathLength_PanelA);
                        dataTable.Columns.Add(ReportResources.Report_Geometry_FlowPathLength_PanelB);
                        dataTable.Columns.Add(ReportResources.Report_Unit);

                        // The value arguments must match the panel columns in number and order, so
                        // each value lands under its panel heading.
                        AppendVariablesIntoTableWithUnitsAtLastColumn(dataTable, Resources.Report_Geometry_FlowPathLength, result.FlowPathLengthPanelA, result.FlowPathLengthPanelB);
                        AppendVariablesIntoTableWithUnitsAtLastColumn(dataTable, Resources.Report_Geometry_BubblingArea, result.BubblingAreaPanelA, result.BubblingAreaPanelB);
                    }
                    else if (tray.NumberofPasses.Value == 3)
                    {
                        dataTable.Columns.Add(ReportResources.Report_Geometry_FlowPathLength_PanelA);
                        dataTable.Columns.Add(ReportResources.Report_Geometry_FlowPathLength_PanelB);
                        dataTable.Columns.Add(ReportResources.Report_Geometry_FlowPathLength_PanelC);
                        dataTable.Columns.Add(ReportResources.Report_Unit);

                        AppendVariablesIntoTableWithUnitsAtLastColumn(dataTable, Resources.Report_Geometry_FlowPathLength, result.FlowPathLengthPanelA, result.FlowPathLengthPanelB, result.FlowPathLengthPanelC);
                        AppendVariablesIntoTableWithUnitsAtLastColumn(dataTable, Resources.Report_Geometry_BubblingArea, result.BubblingAreaPanelA, result.BubblingAreaPanelB, result.BubblingAreaPanelC);
                    }
                    else if (tray.NumberofPasses.Value == 4)
                    {
                        dataTable.Columns.Add(ReportResources.Report_Geometry_FlowPathLength_PanelA);
                        dataTable.Columns.Add(ReportResources.Report_Geometry_FlowPathLength_PanelB);
                        dataTable.Columns.Add(ReportResources.Report_Geometry_FlowPathLength_PanelC);
                        dataTable.Columns.Add(ReportResources.Report_Geometry_FlowPathLength_PanelD);
                        dataTable.Columns.Add(ReportResources.Report_Unit);

                        AppendVariablesIntoTableWithUnitsAtLastColumn(dataTable, Resources.Report_Geometry_FlowPathLength, result.FlowPathLengthPanelA, result.FlowPathLengthPanelB, result.FlowPathLengthPanelC, result.FlowPathLengthPanelD);
                        AppendVariablesIntoTableWithUnitsAtLastColumn(dataTable, Resources.Report_Geometry_BubblingArea, result.BubblingAreaPanelA, result.BubblingAreaPanelB, result.BubblingAreaPanelC, result.BubblingAreaPanelD);
                    }
                }
            }

            // The table may be empty, header-only or filled, depending on which of the checks
            // above succeeded.
            return dataTable;
        }
    }
}

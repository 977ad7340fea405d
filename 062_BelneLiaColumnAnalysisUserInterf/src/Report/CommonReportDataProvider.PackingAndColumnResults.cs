/*
 * Builds the DataTables that a report shows for packed sections and for whole-column hydraulic
 * results. Each packing method casts the section result to CAPackingSectionResults and walks its
 * HydraulicResults dictionary once. For every entry it stores a stage label and hands each
 * quantity to TryAppendHydraulicData for that quantity's HydraulicTableColumnData. It then lays
 * the collected columns out as a table whose first column is the stage label. The column-level
 * methods do the same per section, or build a three-column property/value/unit list.
 * GetDisplayStage turns every stage number into the label shown, and it reads the host application
 * type from the Unity container each time it runs.
 */
namespace BelneLia.ColumnAnalysis.UserInterfaces.Report
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Microsoft.Practices.Unity;
    using CAData = BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
    using CAProperty = BelneLia.ColumnAnalysis.UserInterfaces.Properties;
    using CaResource = BelneLia.ColumnAnalysis.UserInterfaces.Properties.ReportResources;
    using UserInterfaces.Contracts;
    
    public partial class CommonReportDataProvider : IReportDataProvider, IDisposable
    {
        #region IReportDataProvider implementation

        /// <summary>
        /// Returns null unless the section result is a packing result with hydraulic results.
        /// Otherwise it returns one row per HydraulicResults entry. The user-subroutine stage types
        /// get five quantity columns. Every other stage type gets ten, which adds packed height,
        /// the LV approach to flood, Fs, Cs and approach to system limit.
        /// </summary>
        public DataTable GetSectionPackingHydraulicDetails(SectionContext context, CAData.StageType st)
        {
            // The "as" cast gives null for any other kind of section result, so such sections
            // produce no table instead of throwing.
            var packingResult = context.SectionResult as CAData.CAPackingSectionResults;
            if (packingResult == null || packingResult.HydraulicResults == null)
            {
                return null;
            }

            // Both branches build the table the same way. Only the set of quantity columns and
            // their order differ.
            if (st == CAData.StageType.PackRatingWithUserSubroutine || st == CAData.StageType.PackSizingWithUserSubroutine)
            {
                List<string> stages = new List<string>();
                HydraulicTableColumnData approachFlood2 = CreateHydraulicDetailColumn(CaResource.Report_Packing_Hydraulic_Percentcapacity2);
                HydraulicTableColumnData pressureDrop = CreateHydraulicDetailColumn(CaResource.Report_Packing_Hydraulic_PD);
                HydraulicTableColumnData pressureDropHeight = CreateHydraulicDetailColumn(CaResource.Report_Packing_Hydraulic_PDPerHeight);
                HydraulicTableColumnData holdup = CreateHydraulicDetailColumn(CaResource.Report_Packing_Hydraulic_Holdup);
                HydraulicTableColumnData velocity = CreateHydraulicDetailColumn(CaResource.Report_Packing_Hydraulic_Velocity);
                // Row order follows the order in which the dictionary yields its keys. The row
                // loop below pairs stages[i] with the i-th text of each column by index, so every
                // quantity must add exactly one text per entry visited here for the cells to line
                // up.
                foreach (int key in packingResult.HydraulicResults.Keys)
                {
                    CAData.CAPackingHydraulicData data = packingResult.HydraulicResults[key];
                    // The dictionary key is the internal stage number. GetDisplayStage may reverse
                    // it or add a suffix before it is shown.
                    stages.Add(GetDisplayStage(context.ColumnData, key));
                    TryAppendHydraulicData(approachFlood2, data.ApproachToFloodL);
                    TryAppendHydraulicData(pressureDrop, data.StagePressureDrop);
                    TryAppendHydraulicData(pressureDropHeight, data.StagePressureDropPerHeight);
                    TryAppendHydraulicData(holdup, data.StageLiquidHoldUp);
                    TryAppendHydraulicData(velocity, data.StageLiquidVelocity);
                }

                // Column 0 holds the stage label, so the quantity columns start at index 1. The
                // cell loop writes to j + 1 for that reason.
                DataTable table = new DataTable();
                List<HydraulicTableColumnData> columns = new List<HydraulicTableColumnData>();
                table.Columns.Add(CAProperty.ReportResources.Report_Hydraulic_Results_Stage);
                // The row loop treats the j-th entry of columns as table column j + 1. Anything
                // added to the table here must therefore be added to the list as well, and in the
                // same order.
                TryAppendHydraulicColumn(table, columns, approachFlood2);
                TryAppendHydraulicColumn(table, columns, pressureDrop);
                TryAppendHydraulicColumn(table, columns, pressureDropHeight);
                TryAppendHydraulicColumn(table, columns, holdup);
                TryAppendHydraulicColumn(table, columns, velocity);
                // One row is built for each collected stage label.
                for (int i = 0; i < stages.Count; i++)
                {
                    DataRow row = table.NewRow();
                    try
                    {
                        row[0] = stages[i];
                        for (int j = 0; j < columns.Count; j++)
                        {
                            string celltext = string.Empty;
                            try
                            {
                                // A column can hold fewer texts than there are stages. For
                                // example, with 3 stages and a column holding 2 texts, the third
                                // row gets an empty cell in that column.
                                if (columns[j].CellTexts.Count > i)
                                {
                                    celltext = columns[j].CellTexts[i];
                                }
                            }
                            catch (Exception)
                            {

                            }
                            // If reading a text throws, the empty catch leaves celltext as the
                            // empty string. The row then still gets a blank cell instead of being
                            // lost.
                            row[j + 1] = celltext;

                        }
                        // Rows.Add sits inside the outer try. If any assignment to the row throws,
                        // that stage's row is never added and the table simply has one row fewer.
                        table.Rows.Add(row);
                    }
                    catch (Exception)
                    {

                    }
                }
                return table;
            }
            else
            {
                // The ten-quantity layout. The order of the TryAppendHydraulicColumn calls below,
                // not the order of these declarations, sets the column order in the table.
                List<string> stages = new List<string>();
                HydraulicTableColumnData packedHeight = CreateHydraulicDetailColumn(CaResource.Report_Packing_Hydraulic_Packedheight);
                HydraulicTableColumnData approachFlood1 = CreateHydraulicDetailColumn(CaResource.Report_Packing_Hydraulic_Percentcapacity1);
                HydraulicTableColumnData approachFlood2 = CreateHydraulicDetailColumn(CaResource.Report_Packing_Hydraulic_Percentcapacity2);
                HydraulicTableColumnData pressureDrop = CreateHydraulicDetailColumn(CaResource.Report_Packing_Hydraulic_PD);
                HydraulicTableColumnData pressureDropHeight = CreateHydraulicDetailColumn(CaResource.Report_Packing_Hydraulic_PDPerHeight);
                HydraulicTableColumnData holdup = CreateHydraulicDetailColumn(CaResource.Report_Packing_Hydraulic_Holdup);
                HydraulicTableColumnData velocity = CreateHydraulicDetailColumn(CaResource.Report_Packing_Hydraulic_Velocity);
                HydraulicTableColumnData fs = CreateHydraulicDetailColumn(CaResource.Report_Packing_Hydraulic_Fs);
                HydraulicTableColumnData cs = CreateHydraulicDetailColumn(CaResource.Report_Packing_Hydraulic_Cs);
                HydraulicTableColumnData limit = CreateHydraulicDetailColumn(CaResource.Report_Packing_Hydraulic_limit);
                foreach (int key in packingResult.HydraulicResults.Keys)
                {
                    CAData.CAPackingHydraulicData data = packingResult.HydraulicResults[key];
                    stages.Add(GetDisplayStage(context.ColumnData, key));
                    // Each quantity of the entry goes to its own column in this same pass, which
                    // keeps the texts index-aligned with the stages list.
                    TryAppendHydraulicData(packedHeight, data.StagePackHeight);
                    TryAppendHydraulicData(approachFlood1, data.ApproachToFloodLV);
                    TryAppendHydraulicData(approachFlood2, data.ApproachToFloodL);
                    TryAppendHydraulicData(pressureDrop, data.StagePressureDrop);
                    TryAppendHydraulicData(pressureDropHeight, data.StagePressureDropPerHeight);
                    TryAppendHydraulicData(holdup, data.StageLiquidHoldUp);
                    TryAppendHydraulicData(velocity, data.StageLiquidVelocity);
                    TryAppendHydraulicData(fs, data.Fs);
                    TryAppendHydraulicData(cs, data.Cs);
                    TryAppendHydraulicData(limit, data.ApproachToSystemLimit);
                }

                // Same layout as the user-subroutine branch: stage label in column 0, then the
                // quantity columns in the order they are appended.
                DataTable table = new DataTable();
                List<HydraulicTableColumnData> columns = new List<HydraulicTableColumnData>();
                table.Columns.Add(CAProperty.ReportResources.Report_Hydraulic_Results_Stage);
                TryAppendHydraulicColumn(table, columns, packedHeight);
                TryAppendHydraulicColumn(table, columns, approachFlood1);
                TryAppendHydraulicColumn(table, columns, approachFlood2);
                TryAppendHydraulicColumn(table, columns, pressureDrop);
                TryAppendHydraulicColumn(table, columns, pressureDropHeight);
                TryAppendHydraulicColumn(table, columns, holdup);
                TryAppendHydraulicColumn(table, columns, velocity);
                TryAppendHydraulicColumn(table, columns, fs);
                TryAppendHydraulicColumn(table, columns, cs);
                TryAppendHydraulicColumn(table, columns, limit);
                // Same row filling as above. Missing texts become empty cells, and a failing row
                // is dropped.
                for (int i = 0; i < stages.Count; i++)
                {
                    DataRow row = table.NewRow();
                    try
                    {
                        row[0] = stages[i];
                        for (int j = 0; j < columns.Count; j++)
                        {
                            string celltext = string.Empty;
                            try
                            {
                                if (columns[j].CellTexts.Count > i)
                                {
                                    celltext = columns[j].CellTexts[i];
                                }
                            }
                            catch (Exception)
                            {

                            }
                            row[j + 1] = celltext;

                        }
                        table.Rows.Add(row);
                    }
                    catch (Exception)
                    {

                    }
                }
                return table;
            }

        }
        /// <summary>
        /// Returns null under the same conditions as the hydraulic-details method. Otherwise it
        /// returns one row per HydraulicResults entry with six columns: liquid and vapour
        /// temperature, mass rate and volumetric rate.
        /// </summary>
        public DataTable GetSectionPackingStateConditions(SectionContext context)
        {
            var packingResult = context.SectionResult as CAData.CAPackingSectionResults;
            if (packingResult == null || packingResult.HydraulicResults == null)
            {
                return null;
            }

            List<string> stages = new List<string>();
            // The header texts come from numbered resource keys. Which header sits over which
            // quantity depends only on pairing column1 with TemperatureLiquid, column2 with
            // TemperatureVapor and so on in the loop below. Reordering either list changes the
            // labels.
            HydraulicTableColumnData column1 = CreateHydraulicDetailColumn(CaResource.Report_Packing_StateConditions_1);
            HydraulicTableColumnData column2 = CreateHydraulicDetailColumn(CaResource.Report_Packing_StateConditions_2);
            HydraulicTableColumnData column3 = CreateHydraulicDetailColumn(CaResource.Report_Packing_StateConditions_3);
            HydraulicTableColumnData column4 = CreateHydraulicDetailColumn(CaResource.Report_Packing_StateConditions_4);
            HydraulicTableColumnData column5 = CreateHydraulicDetailColumn(CaResource.Report_Packing_StateConditions_5);
            HydraulicTableColumnData column6 = CreateHydraulicDetailColumn(CaResource.Report_Packing_StateConditions_6);
            // The same single pass over the dictionary keys fills the stage labels and all six
            // columns, so row i and text i refer to the same entry.
            foreach (int key in packingResult.HydraulicResults.Keys)
            {
                CAData.CAPackingHydraulicData data = packingResult.HydraulicResults[key];
                stages.Add(GetDisplayStage(context.ColumnData, key));
                TryAppendHydraulicData(column1, data.TemperatureLiquid);
                TryAppendHydraulicData(column2, data.TemperatureVapor);
                TryAppendHydraulicData(column3, data.MassLiquidRate);
                TryAppendHydraulicData(column4, data.MassVaporRate);
                TryAppendHydraulicData(column5, data.VolumetricLiquidRate);
                TryAppendHydraulicData(column6, data.VolumetricVaporRate);
            }

            DataTable table = new DataTable();
            List<HydraulicTableColumnData> columns = new List<HydraulicTableColumnData>();
            // Column 0 is the stage label, matching the j + 1 offset used when filling cells.
            table.Columns.Add(CAProperty.ReportResources.Report_Hydraulic_Results_Stage);
            TryAppendHydraulicColumn(table, columns, column1);
            TryAppendHydraulicColumn(table, columns, column2);
            TryAppendHydraulicColumn(table, columns, column3);
            TryAppendHydraulicColumn(table, columns, column4);
            TryAppendHydraulicColumn(table, columns, column5);
            TryAppendHydraulicColumn(table, columns, column6);

            // A column that holds fewer texts than there are stages leaves the trailing cells
            // empty. A row whose filling throws is left out.
            for (int i = 0; i < stages.Count; i++)
            {
                DataRow row = table.NewRow();
                try
                {
                    row[0] = stages[i];
                    for (int j = 0; j < columns.Count; j++)
                    {
                        string celltext = string.Empty;
                        try
                        {
                            if (columns[j].CellTexts.Count > i)
                            {
                                celltext = columns[j].CellTexts[i];
                            }
                        }
                        catch (Exception)
                        {

                        }
                        row[j + 1] = celltext;

                    }
                    table.Rows.Add(row);
                }
                catch (Exception)
                {

                }
            }
            return table;
        }
        /// <summary>
        /// Returns null under the same conditions as the other packing methods. Otherwise it
        /// returns one row per HydraulicResults entry with seven physical property columns: liquid
        /// and vapour molecular weight, density and viscosity, plus surface tension.
        /// </summary>
        public DataTable GetSectionPackingPhysicalProperties(SectionContext context)
        {
            var packingResult = context.SectionResult as CAData.CAPackingSectionResults;
            if (packingResult == null || packingResult.HydraulicResults == null)
            {
                return null;
            }

            List<string> stages = new List<string>();
            // The numbered resource headers _1 to _7 are matched to quantities only by the pairing
            // in the loop below, where column1 goes with MoleWeightLiquid and column7 with
            // SurfaceTension.
            HydraulicTableColumnData column1 = CreateHydraulicDetailColumn(CaResource.Report_Packing_PhysicalProperties_1);
            HydraulicTableColumnData column2 = CreateHydraulicDetailColumn(CaResource.Report_Packing_PhysicalProperties_2);
            HydraulicTableColumnData column3 = CreateHydraulicDetailColumn(CaResource.Report_Packing_PhysicalProperties_3);
            HydraulicTableColumnData column4 = CreateHydraulicDetailColumn(CaResource.Report_Packing_PhysicalProperties_4);
            HydraulicTableColumnData column5 = CreateHydraulicDetailColumn(CaResource.Report_Packing_PhysicalProperties_5);
            HydraulicTableColumnData column6 = CreateHydraulicDetailColumn(CaResource.Report_Packing_PhysicalProperties_6);
            HydraulicTableColumnData column7 = CreateHydraulicDetailColumn(CaResource.Report_Packing_PhysicalProperties_7);
            // Rows follow the order in which the dictionary yields its keys, the same order the
            // other packing tables use.
            foreach (int key in packingResult.HydraulicResults.Keys)
            {
                CAData.CAPackingHydraulicData data = packingResult.HydraulicResults[key];
                stages.Add(GetDisplayStage(context.ColumnData, key));
                TryAppendHydraulicData(column1, data.MoleWeightLiquid);
                TryAppendHydraulicData(column2, data.MoleWeightVapor);
                TryAppendHydraulicData(column3, data.DensityLiquid);
                TryAppendHydraulicData(column4, data.DensityVapor);
                TryAppendHydraulicData(column5, data.ViscosityLiquid);
                TryAppendHydraulicData(column6, data.ViscosityVapor);
                TryAppendHydraulicData(column7, data.SurfaceTension);
            }

            DataTable table = new DataTable();
            List<HydraulicTableColumnData> columns = new List<HydraulicTableColumnData>();
            // Column 0 holds the stage label, and quantity j lands in table column j + 1.
            table.Columns.Add(CAProperty.ReportResources.Report_Hydraulic_Results_Stage);
            TryAppendHydraulicColumn(table, columns, column1);
            TryAppendHydraulicColumn(table, columns, column2);
            TryAppendHydraulicColumn(table, columns, column3);
            TryAppendHydraulicColumn(table, columns, column4);
            TryAppendHydraulicColumn(table, columns, column5);
            TryAppendHydraulicColumn(table, columns, column6);
            TryAppendHydraulicColumn(table, columns, column7);

            // Same index-based filling as the other tables. A short column gives empty cells, and
            // an exception drops the row.
            for (int i = 0; i < stages.Count; i++)
            {
                DataRow row = table.NewRow();
                try
                {
                    row[0] = stages[i];
                    for (int j = 0; j < columns.Count; j++)
                    {
                        string celltext = string.Empty;
                        try
                        {
                            if (columns[j].CellTexts.Count > i)
                            {
                                celltext = columns[j].CellTexts[i];
                            }
                        }
                        catch (Exception)
                        {

                        }
                        row[j + 1] = celltext;

                    }
                    table.Rows.Add(row);
                }
                catch (Exception)
                {

                }
            }
            return table;
        }
        /// <summary>
        /// Returns null for null results. Otherwise it returns a three-column table of property
        /// name, value and unit, with one row per summary figure added below. The sump
        /// pressure-drop row appears only when calculatePressureDropAcrossSump is true.
        /// </summary>
        public DataTable GetColumnHydraulicResultsSummary(CAData.CAColumnInternalResults results, bool calculatePressureDropAcrossSump)
        {
            if (results == null)
            {
                return null;
            }

            DataTable table = new DataTable();
            table.Columns.Add(CAProperty.Resources.Report_TableHeader_Property);
            table.Columns.Add(CAProperty.Resources.Report_TableHeader_Value);
            table.Columns.Add(CaResource.Report_Unit);

            // The order of these calls is the row order of the summary.
            AppendVariableIntoPVUTable(table, CaResource.Report_ColumnHResults_StagesNumber, results.NumberOfStage, CAData.QuantityTypeEnum.None);
            AppendVariableIntoPVUTable(table, CaResource.Report_ColumnHResults_Height, results.TotalHeight, CAData.QuantityTypeEnum.None);
            // When the host application is RensaVex, head loss and pressure drop are passed with
            // LengthShort and SmallPressureDrop quantity types. Every other host gets
            // QuantityTypeEnum.None for all rows.
            var info = _unityContainer.Resolve<IHostApplicationInfo>();
            if (info != null && info.HostApplicationType == ApplicationType.RensaVex)
            {
                AppendVariableIntoPVUTable(table, CaResource.Report_ColumnHResults_TotalHeadLoss, results.TotalHeadLoss, CAData.QuantityTypeEnum.LengthShort);
                AppendVariableIntoPVUTable(table, CaResource.Report_ColumnHResults_TotalPD, results.TotalPressureDrop, CAData.QuantityTypeEnum.SmallPressureDrop);
            }
            else
            {
                AppendVariableIntoPVUTable(table, CaResource.Report_ColumnHResults_TotalHeadLoss, results.TotalHeadLoss, CAData.QuantityTypeEnum.None);
                AppendVariableIntoPVUTable(table, CaResource.Report_ColumnHResults_TotalPD, results.TotalPressureDrop, CAData.QuantityTypeEnum.None);
            }
            AppendVariableIntoPVUTable(table, CaResource.Report_ColumnHResults_SectionsNumber, results.NumberOfSections, CAData.QuantityTypeEnum.None);
            AppendVariableIntoPVUTable(table, CaResource.Report_ColumnHResults_DiametersNumber, results.NumberOfDiameters, CAData.QuantityTypeEnum.None);
            // Without this flag the sump row is left out entirely, so the rows that follow move up
            // by one.
            if (calculatePressureDropAcrossSump)
            {
                AppendVariableIntoPVUTable(table, CaResource.Report_ColumnHResults_PDAcrossSump, results.PressureDropAcrossSump, CAData.QuantityTypeEnum.None);
            }
            AppendVariableIntoPVUTable(table, CaResource.Report_ColumnHResults_TotalResidenceTime, results.TotalResidenceTime, CAData.QuantityTypeEnum.None);
            return table;
        }
        /// <summary>
        /// Returns null for null results. Otherwise it returns one row per entry of
        /// results.SectionsResult, labelled with the section name, plus nine columns. The stage
        /// columns are turned into display labels through cid.
        /// </summary>
        public DataTable GetColumnHydraulicResultsSections(CAData.CAColumnInternalResults results, ColumnInternalsData cid)
        {
            if (results == null)
            {
                return null;
            }

            DataTable table = new DataTable();
            List<string> name = new List<string>();
            // isHYSYS is true only when the host application type is RensaVex. It selects the
            // header texts and the first column heading.
            bool isHYSYS = false;
            var info = _unityContainer.Resolve<IHostApplicationInfo>();
            if (info != null && info.HostApplicationType == ApplicationType.RensaVex)
            {
                isHYSYS = true;
            }

            // The start and end headers use different resource texts depending on isHYSYS. Only
            // the header text changes, not the data.
            HydraulicTableColumnData startColumn = CreateHydraulicDetailColumn(isHYSYS ? CaResource.Report_ColumnHResults_Start : CaResource.Report_ColumnHResults_StartStage);
            HydraulicTableColumnData endColumn = CreateHydraulicDetailColumn(isHYSYS ? CaResource.Report_ColumnHResults_End : CaResource.Report_ColumnHResults_EndStage);
            HydraulicTableColumnData diameterColumn = CreateHydraulicDetailColumn(CaResource.Report_ColumnHResults_Diameter);
            HydraulicTableColumnData heightColumn = CreateHydraulicDetailColumn(CaResource.Report_ColumnHResults_SectionHeight);
            HydraulicTableColumnData internalTypeColumn = CreateHydraulicDetailColumn(CaResource.Report_ColumnHResults_InternalType);
            HydraulicTableColumnData trayPackingTypeColumn = CreateHydraulicDetailColumn(CaResource.Report_ColumnHResults_TrayOrPackingType);
            HydraulicTableColumnData pressureDropColumn = CreateHydraulicDetailColumn(CaResource.Report_ColumnHResults_SectionPD);
            HydraulicTableColumnData approachTofloodColumn = CreateHydraulicDetailColumn(CaResource.Report_ColumnHResults_PercentApproachToFlood);
            HydraulicTableColumnData limitingStageColumn = CreateHydraulicDetailColumn(CaResource.Report_ColumnHResults_LimitingStage);
            // Rows follow the enumeration order of SectionsResult. The name list drives the row
            // count in the loop further down.
            foreach (var item in results.SectionsResult)
            {
                name.Add(item.SectionName);
                // The start, end and limiting stage numbers go through GetDisplayStage. If cid is
                // null they show as plain numbers.
                TryAppendHydraulicData(startColumn, GetDisplayStage(cid, item.StartStage.Value));
                TryAppendHydraulicData(endColumn, GetDisplayStage(cid, item.EndStage.Value));
                TryAppendHydraulicData(diameterColumn, item.Diameter);
                TryAppendHydraulicData(heightColumn, item.SectionHeight);
                TryAppendHydraulicData(internalTypeColumn, item.InternalType);
                // The exact value "CUSTOMTRAY" is shown as "CUSTOM". Every other tray or packing
                // type is passed on unchanged.
                if (item.TrayPackingType == "CUSTOMTRAY")
                {
                    TryAppendHydraulicData(trayPackingTypeColumn, "CUSTOM");
                }
                else
                {
                    TryAppendHydraulicData(trayPackingTypeColumn, item.TrayPackingType);
                }
                TryAppendHydraulicData(pressureDropColumn, item.PressureDrop);
                TryAppendHydraulicData(approachTofloodColumn, item.ApproachToFlood);
                TryAppendHydraulicData(limitingStageColumn, GetDisplayStage(cid, item.LimitingStage.Value));
            }

            List<HydraulicTableColumnData> columns = new List<HydraulicTableColumnData>();
            // The first heading is the section resource text on RensaVex and an empty string
            // otherwise. The column still exists either way and holds the section names.
            table.Columns.Add(isHYSYS ? CaResource.Report_Hydraulic_Section : "");
            TryAppendHydraulicColumn(table, columns, startColumn);
            TryAppendHydraulicColumn(table, columns, endColumn);
            TryAppendHydraulicColumn(table, columns, diameterColumn);
            TryAppendHydraulicColumn(table, columns, heightColumn);
            TryAppendHydraulicColumn(table, columns, internalTypeColumn);
            TryAppendHydraulicColumn(table, columns, trayPackingTypeColumn);
            TryAppendHydraulicColumn(table, columns, pressureDropColumn);
            TryAppendHydraulicColumn(table, columns, approachTofloodColumn);
            TryAppendHydraulicColumn(table, columns, limitingStageColumn);

            // A column that holds fewer texts than there are sections leaves empty cells, and an
            // exception while filling drops that section's row.
            for (int i = 0; i < name.Count; i++)
            {
                DataRow row = table.NewRow();
                try
                {
                    row[0] = name[i];
                    for (int j = 0; j < columns.Count; j++)
                    {
                        string celltext = string.Empty;
                        try
                        {
                            if (columns[j].CellTexts.Count > i)
                            {
                                celltext = columns[j].CellTexts[i];
                            }
                        }
                        catch (Exception)
                        {

                        }
                        row[j + 1] = celltext;

                    }
                    table.Rows.Add(row);
                }
                catch (Exception)
                {

                }
            }
            return table;
        }
        #endregion

        /// <summary>
        /// Turns an internal stage number into the label shown in the reports. With top-down
        /// numbering the label is the number itself. Otherwise it is counted from the other end of
        /// cid.Stages. On a RensaVex host, "_" and the full column name are appended.
        /// </summary>
        private string GetDisplayStage(ColumnInternalsData cid, int stage)
        {
            // Without column data there is no stage count to reverse, so the raw number is
            // returned.
            if (cid == null)
            {
                return stage.ToString();
            }

            // Without a container the host type cannot be resolved, so the raw number is returned
            // and no suffix is added.
            if (this._unityContainer == null)
            {
                return stage.ToString();
            }

            string prefix = "";
            bool isHysys = false;
            var info = _unityContainer.Resolve<IHostApplicationInfo>();
            if (info != null && info.HostApplicationType == ApplicationType.RensaVex)
            {
                isHysys = true;
            }

            // Top-down numbering keeps the internal number. For example, stage 3 becomes "3".
            if (cid.IsTopDownNumbering)
            {
                prefix = stage.ToString();
            }
            else
            {
                // Reverses the numbering against the stage count. With 10 stages, stage 1 becomes
                // "10", stage 10 becomes "1" and stage 3 becomes "8".
                prefix = (cid.Stages.Count - stage + 1).ToString();
            }

            if (isHysys)
            {
                // On a RensaVex host, stage 3 in a top-down column becomes "3_" followed by
                // cid.FullColumnName.
                prefix = prefix + "_" + cid.FullColumnName;
            }
            return prefix;
        }
    }
}

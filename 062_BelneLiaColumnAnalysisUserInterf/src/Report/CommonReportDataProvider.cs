/*
 * Builds the data tables for a column analysis report from simulator data that a Unity container
 * supplies. Section and column data pass straight through from a simulator provider, which is
 * resolved on first use and then kept. The column profile table gets one row per stage, with
 * values formatted by a shared UnitsHelper. The tray geometry code first lays out columns by pass
 * count, then appends one row per property, with the downcomer and weir values ordered to match
 * those columns. The same pass count must be used for the column setup and the row filling, or the
 * values land under the wrong headers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using Microsoft.Practices.Unity;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;
using BelneLia.ColumnAnalysis.UserInterfaces.Report;
using System.Windows.Threading;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Report
{
    /// <summary>
    /// Provides common data access for CA report
    /// </summary>
    public partial class CommonReportDataProvider : IReportDataProvider, IDisposable
    {
        #region Fields
        /// <summary>
        /// Assigned before the helpers are built, so it is already set when they receive this
        /// instance.
        /// </summary>
        private readonly IUnityContainer _unityContainer;
        private readonly StabilityDiagramProducer _sdp;
        private readonly UnitsHelper _unitsHelper;
        /// <summary>
        /// Empty until SimulatorDataProvider is first read; after that, every simulator call in
        /// this class goes through this one instance.
        /// </summary>
        private ISimulatorCADataProvider _simulatorDataProvider;
        private bool _disposed = false;
        #endregion

        #region Props

        /// <summary>
        /// Resolves the simulator provider lazily rather than in the constructor, so creating this
        /// class never touches the container's registration of ISimulatorCADataProvider. Every
        /// later read returns the cached instance.
        /// </summary>
        protected ISimulatorCADataProvider SimulatorDataProvider
        {
            get
            {
                if (_simulatorDataProvider == null)
                {
                    _simulatorDataProvider = _unityContainer.Resolve<ISimulatorCADataProvider>();
                }
                return _simulatorDataProvider;
            }
        }
        #endregion

        /// <summary>
        /// Indicates wether automation after report requests to open file.
        /// </summary>
        public virtual bool ShouldOpenFileAfterReport
        {
            // Virtual so that derived providers can turn off opening the file; this base always
            // asks for it.
            get { return true; }
        }

        #region Constructors

        /// <summary>
        /// Initialize the Instance of <see cref="CommonReportDataProvider"/> class
        /// </summary>
        public CommonReportDataProvider(IUnityContainer unityContainer)
        {
            // Fails at once on a null container, because the lazy SimulatorDataProvider would
            // otherwise fail later, on first use, with a less direct error.
            if (unityContainer == null) { throw new ArgumentNullException("unityContainer"); }
            _unityContainer = unityContainer;

            // Both helpers receive this instance. UnitsHelper is what GetColumnProfileData uses to
            // format every stage value except the stage number.
            _sdp = new StabilityDiagramProducer(this);
            _unitsHelper = new UnitsHelper(this);
        }

        #endregion

        #region common data

        /// <summary>
        /// Get column internals data from simulator
        /// </summary>
        public ColumnInternalsData GetColumnInternalsData(string optionId)
        {
            // Passes straight through to the simulator provider, with no caching or null handling
            // of its own.
            return SimulatorDataProvider.GetColumnInternalsData(optionId);
        }

		/// <summary>
		/// Get Column Configuration From Simulator.
		/// </summary>
		public CAColumnInternalResults GetColumnInternalLevelResultData(string configOptionKey)
		{
            // Passes the key straight through to the simulator's internal level results.
            return SimulatorDataProvider.GetColumnInternalLevelResultData(configOptionKey);
        }

        /// <summary>
        /// Gets the Section Keys from the simulator
        /// </summary>
        public IList<string> GetSectionIds(string optionId)
        {
            // Returns the simulator's section keys for the option; these are the sectionId values
            // that the two section methods below expect.
            return SimulatorDataProvider.GetSectionsKeys(optionId);
        }

        /// <summary>
        /// Gets the Section input data from the simulator
        /// </summary>
        /// <returns>SimSectionDataBase</returns>
        public SimSectionDataBase GetSectionInputData(string optionId, string sectionId)
        {
            // Updates the defaults before reading, so the returned section data already reflects
            // them. Swapping these two calls would return the data as it stood before the update.
            SimulatorDataProvider.UpdateDefaults(optionId, sectionId, RunOption.Always, false);
            return SimulatorDataProvider.GetSimSectionData(optionId, sectionId);
        }

        /// <summary>
        /// Gets the Section result data from the simulator
        /// </summary>
        public CASectionResultDataBase GetSectionResultData(string optionId, string sectionId, bool isTrayed)
        {
            try
            {
                // The flag picks the result type: tray results when true, packing results when
                // false. The caller must pass the flag that matches the section kind.
                return isTrayed ? SimulatorDataProvider.GetTraySectionResultData(optionId, sectionId) : SimulatorDataProvider.GetPackingSectionResultData(optionId, sectionId);
            }
            catch (Exception)
            {
                // Any exception from the simulator becomes null. The downcomer geometry methods
                // treat a null result as "omit the area and location rows" rather than as an
                // error.
                return null;
            }
        }

        /// <summary>
        /// Get profile data from simulator
        /// </summary>
        public virtual DataTable GetColumnProfileData(ColumnInternalsData columnData)
        {
            // A null argument is rejected. An empty Stages collection still returns a table with
            // all fourteen headers and no rows.
            if (columnData == null)
            {
                throw new ArgumentNullException("columnData");
            }
            var dt = new DataTable();
            if (columnData != null)
            {
                InitializeProfileTableColumns(dt);
                foreach (var stage in columnData.Stages)
                {
                    // Each cell index matches the column order in InitializeProfileTableColumns: 0
                    // is the stage number, then liquid and vapor pairs for temperature, mass flow,
                    // volume flow, mole weight, density and viscosity, and 13 is surface tension.
                    // Adding or reordering a column means changing both methods together.
                    DataRow dr = dt.NewRow();
                    // The stage number is stored as its raw value; all the other cells go through
                    // GetDisplayText to become display strings.
                    dr[0] = stage.StageNum.Value;
                    dr[1] = _unitsHelper.GetDisplayText(stage.TemperatureLiquid);
                    dr[2] = _unitsHelper.GetDisplayText(stage.TemperatureVapor);
                    dr[3] = _unitsHelper.GetDisplayText(stage.MassFlowLiquid);
                    dr[4] = _unitsHelper.GetDisplayText(stage.MassFlowVapor);
                    dr[5] = _unitsHelper.GetDisplayText(stage.VolumeFlowLiquid);
                    dr[6] = _unitsHelper.GetDisplayText(stage.VolumeFlowVapor);
                    dr[7] = _unitsHelper.GetDisplayText(stage.MoleWeightLiquid);
                    dr[8] = _unitsHelper.GetDisplayText(stage.MoleWeightVapor);
                    dr[9] = _unitsHelper.GetDisplayText(stage.DensityLiquid);
                    dr[10] = _unitsHelper.GetDisplayText(stage.DensityVapor);
                    dr[11] = _unitsHelper.GetDisplayText(stage.ViscosityLiquid);
                    dr[12] = _unitsHelper.GetDisplayText(stage.ViscosityVapor);
                    dr[13] = _unitsHelper.GetDisplayText(stage.SurfaceTension);
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }

        /// <summary>
        /// Adds fourteen columns in the order that GetColumnProfileData fills them. Only the stage
        /// column has a plain header; each other header is built with GenerateColumnHeader from its
        /// resource text and quantity type.
        /// </summary>
        private void InitializeProfileTableColumns(DataTable table)
        {
            table.Columns.Add(ReportResources.Report_Profile_CH_Stage);
            table.Columns.Add(GenerateColumnHeader(Resources.Report_Profile_CH_LiquidTemperature, QuantityTypeEnum.Temperature));
            table.Columns.Add(GenerateColumnHeader(Resources.Report_Profile_CH_VaporTemperature, QuantityTypeEnum.Temperature));
            table.Columns.Add(GenerateColumnHeader(Resources.Report_Profile_CH_LiquidMassFlow, QuantityTypeEnum.FlowRateMass));
            table.Columns.Add(GenerateColumnHeader(Resources.Report_Profile_CH_VaporMassFlow, QuantityTypeEnum.FlowRateMass));
            table.Columns.Add(GenerateColumnHeader(Resources.Report_Profile_CH_LiquidVolumnFlow, QuantityTypeEnum.FlowRateVol));
            table.Columns.Add(GenerateColumnHeader(Resources.Report_Profile_CH_VaporVolumnFlow, QuantityTypeEnum.FlowRateVol));
            table.Columns.Add(GenerateColumnHeader(Resources.Report_Profile_CH_LiquidMoleWeight, QuantityTypeEnum.MW));
            table.Columns.Add(GenerateColumnHeader(Resources.Report_Profile_CH_VaporMoleWeight, QuantityTypeEnum.MW));
            table.Columns.Add(GenerateColumnHeader(Resources.Report_Profile_CH_LiquidDensity, QuantityTypeEnum.Density));
            table.Columns.Add(GenerateColumnHeader(Resources.Report_Profile_CH_VaporDensity, QuantityTypeEnum.Density));
            table.Columns.Add(GenerateColumnHeader(Resources.Report_Profile_CH_LiquidViscosity, QuantityTypeEnum.ViscosityDynamic));
            table.Columns.Add(GenerateColumnHeader(Resources.Report_Profile_CH_VaporViscosity, QuantityTypeEnum.ViscosityDynamic));
            table.Columns.Add(GenerateColumnHeader(Resources.Report_Profile_CH_SurfaceTension, QuantityTypeEnum.SurfaceTension));
        }

        #endregion

        #region Sections' geometry

        #region Trays

        /// <summary>
        /// Sets up the downcomer geometry table by pass count: 1 gives Property, Side, Unit; 2 adds
        /// Center; 3 adds Offcenter instead; 4 gives Property, Side, Offcenter, Center, Unit. Any
        /// other pass count adds no columns at all.
        /// </summary>
        private void InitializeTrayGeometryColumns(DataTable table, CATraySectionData sd)
        {
            switch (sd.NumberofPasses.Value)
            {
                case 1:
                    table.Columns.Add(Resources.Report_TableHeader_Property);
                    table.Columns.Add(Resources.Report_Geometry_TrayGeometry_Side);
                    table.Columns.Add(ReportResources.Report_Unit);
                    break;
                case 2:
                    table.Columns.Add(Resources.Report_TableHeader_Property);
                    table.Columns.Add(Resources.Report_Geometry_TrayGeometry_Side);
                    table.Columns.Add(Resources.Report_Geometry_TrayGeometry_Center);
                    table.Columns.Add(ReportResources.Report_Unit);
                    break;
                case 3:
                    table.Columns.Add(Resources.Report_TableHeader_Property);
                    table.Columns.Add(Resources.Report_Geometry_TrayGeometry_Side);
                    table.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Offcenter);
                    table.Columns.Add(ReportResources.Report_Unit);
                    break;
                case 4:
                    table.Columns.Add(Resources.Report_TableHeader_Property);
                    table.Columns.Add(Resources.Report_Geometry_TrayGeometry_Side);
                    table.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Offcenter);
                    table.Columns.Add(Resources.Report_Geometry_TrayGeometry_Center);
                    table.Columns.Add(ReportResources.Report_Unit);
                    break;
            }
        }

        /// <summary>
        /// Sets up the weir table by pass count, with one value column per weir group between
        /// Property and Unit: 1 gives Side; 2 gives Side and Offcenter_Center; 3 gives Side,
        /// Offcenter_Outside and Offcenter_Inside; 4 adds Offcenter_Center after those. Any other
        /// count adds nothing.
        /// </summary>
        private void InitializeTrayGeometryWeirColumns(DataTable table, CATraySectionData sd)
        {
            switch (sd.NumberofPasses.Value)
            {
                case 1:
                    table.Columns.Add(Resources.Report_TableHeader_Property);
                    table.Columns.Add(Resources.Report_Geometry_TrayGeometry_Side);
                    table.Columns.Add(ReportResources.Report_Unit);
                    break;
                case 2:
                    table.Columns.Add(Resources.Report_TableHeader_Property);
                    table.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Side);
                    table.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Offcenter_Center);
                    table.Columns.Add(ReportResources.Report_Unit);
                    break;
                case 3:
                    table.Columns.Add(Resources.Report_TableHeader_Property);
                    table.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Side);
                    table.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Offcenter_Outside);
                    table.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Offcenter_Inside);
                    table.Columns.Add(ReportResources.Report_Unit);
                    break;
                case 4:
                    table.Columns.Add(Resources.Report_TableHeader_Property);
                    table.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Side);
                    table.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Offcenter_Outside);
                    table.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Offcenter_Inside);
                    table.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Offcenter_Center);
                    table.Columns.Add(ReportResources.Report_Unit);
                    break;
            }
        }

        #region downcomers
        /// <summary>
        /// For one pass, each row holds the value of downcomer 0 only. The input rows read
        /// sd.Downcomers[0] with no count check, so the list must be non-empty.
        /// </summary>
        private void AddTrayGeometryData_Downcomer_Geometry_1(DataTable table, CATraySectionData sd, TraySectionResultData rsd)
        {
            AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_Clearance, new dynamic[] { sd.Downcomers[0].Clearence });
            AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_TopWidth, new dynamic[] { sd.Downcomers[0].TopWidth });
            AppendVariablesIntoTableWithUnitsAtLastColumn(table, ReportResources.Report_Data_Section_Geometry_Downcomer_width_bottom, new dynamic[] { sd.Downcomers[0].BottomWidth });
            // Area rows come from simulation results, so they are skipped when
            // GetSectionResultData returned null; the input rows above are still written.
            if (rsd != null)
            {
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_AreaTop, new dynamic[] { rsd.Downcomers[0].AreaTop });
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_AreaBottom, new dynamic[] { rsd.Downcomers[0].AreaBottom });
            }
        }

        /// <summary>
        /// For two passes, downcomers 0 and 1 fill the Side and Center columns in that order. The
        /// list must hold at least two entries.
        /// </summary>
        private void AddTrayGeometryData_Downcomer_Geometry_2(DataTable table, CATraySectionData sd, TraySectionResultData rsd)
        {
            AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_Clearance, new dynamic[] { sd.Downcomers[0].Clearence, sd.Downcomers[1].Clearence });
            AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_TopWidth, new dynamic[] { sd.Downcomers[0].TopWidth, sd.Downcomers[1].TopWidth });
            AppendVariablesIntoTableWithUnitsAtLastColumn(table, ReportResources.Report_Data_Section_Geometry_Downcomer_width_bottom, new dynamic[] { sd.Downcomers[0].BottomWidth, sd.Downcomers[1].BottomWidth });
            if (rsd != null)
            {
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_AreaTop, new dynamic[] { rsd.Downcomers[0].AreaTop, rsd.Downcomers[1].AreaTop });
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_AreaBottom, new dynamic[] { rsd.Downcomers[0].AreaBottom, rsd.Downcomers[1].AreaBottom });
            }
        }

        /// <summary>
        /// For three passes, downcomers 0 and 2 fill Side and Offcenter, and index 1 is not read.
        /// The list must hold at least three entries.
        /// </summary>
        private void AddTrayGeometryData_Downcomer_Geometry_3(DataTable table, CATraySectionData sd, TraySectionResultData rsd)
        {
            AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_Clearance, new dynamic[] { sd.Downcomers[0].Clearence, sd.Downcomers[2].Clearence });
            AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_TopWidth, new dynamic[] { sd.Downcomers[0].TopWidth, sd.Downcomers[2].TopWidth });
            AppendVariablesIntoTableWithUnitsAtLastColumn(table, ReportResources.Report_Data_Section_Geometry_Downcomer_width_bottom, new dynamic[] { sd.Downcomers[0].BottomWidth, sd.Downcomers[2].BottomWidth });
            if (rsd != null)
            {
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_AreaTop, new dynamic[] { rsd.Downcomers[0].AreaTop, rsd.Downcomers[2].AreaTop });
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_AreaBottom, new dynamic[] { rsd.Downcomers[0].AreaBottom, rsd.Downcomers[2].AreaBottom });
                // The location row is added only when downcomer 2's result is of the off-center
                // result type; otherwise the cast gives null and the row is left out.
                var OffcenterResults = rsd.Downcomers[2] as CADCOffCenterResultData;
                if (OffcenterResults != null)
                {
                    // The leading null leaves the Side cell empty, so the distance sits under the
                    // Offcenter column.
                    AppendVariablesIntoTableWithUnitsAtLastColumn(table, ReportResources.Report_Downcomerlocation, new dynamic[] { null, OffcenterResults.CenterDistanceToTrayCenter });
                }
            }
        }

        /// <summary>
        /// For four passes, the values are taken in index order 0, 2, 1, so they follow the Side,
        /// Offcenter, Center column order. The input rows use the variant that also takes the
        /// LengthShort quantity type, while the area rows use the plain variant.
        /// </summary>
        private void AddTrayGeometryData_Downcomer_Geometry_4(DataTable table, CATraySectionData sd, TraySectionResultData rsd)
        {
            AppendVariablesIntoTableWithUnitTypeAndUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_Clearance, QuantityTypeEnum.LengthShort, new dynamic[] { sd.Downcomers[0].Clearence, sd.Downcomers[2].Clearence, sd.Downcomers[1].Clearence });
            AppendVariablesIntoTableWithUnitTypeAndUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_TopWidth, QuantityTypeEnum.LengthShort, new dynamic[] { sd.Downcomers[0].TopWidth, sd.Downcomers[2].TopWidth, sd.Downcomers[1].TopWidth });
            AppendVariablesIntoTableWithUnitTypeAndUnitsAtLastColumn(table, ReportResources.Report_Data_Section_Geometry_Downcomer_width_bottom, QuantityTypeEnum.LengthShort, new dynamic[] { sd.Downcomers[0].BottomWidth, sd.Downcomers[2].BottomWidth, sd.Downcomers[1].BottomWidth });
            if (rsd != null)
            {
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_AreaTop, new dynamic[] { rsd.Downcomers[0].AreaTop, rsd.Downcomers[2].AreaTop, rsd.Downcomers[1].AreaTop});
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_AreaBottom, new dynamic[] { rsd.Downcomers[0].AreaBottom, rsd.Downcomers[2].AreaBottom, rsd.Downcomers[1].AreaBottom });
                var OffcenterResults = rsd.Downcomers[2] as CADCOffCenterResultData;
                if (OffcenterResults != null)
                {
                    // Nulls on both ends leave the Side and Center cells empty, so only the
                    // Offcenter cell holds the distance.
                    AppendVariablesIntoTableWithUnitTypeAndUnitsAtLastColumn(table, ReportResources.Report_Downcomerlocation, QuantityTypeEnum.LengthShort, new dynamic[] { null, OffcenterResults.CenterDistanceToTrayCenter,null });
                }
            }
        }
        #endregion

        #region weirs
        /// <summary>
        /// Appends the weir height and length rows, plus a picketing fraction row when the flag is
        /// set. If there is no weir data, nothing is appended and the table keeps only its columns.
        /// </summary>
        private void AddTrayGeometryData_Weir_Geometry_1(DataTable table, CATraySectionData sd, TraySectionResultData rsd, bool isPicketingFraction)
        {
            if(sd != null && sd.Weirs != null && sd.Weirs.Count > 0)
            {
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_WeirHeight, new dynamic[] { sd.Weirs[0].Height });
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_WeirLength, new dynamic[] { sd.Weirs[0].Width });
                if (isPicketingFraction)
                {
                    AppendVariablesIntoTableWithUnitsAtLastColumn(table, ReportResources.Report_Geometry_PicketingFraction, new dynamic[] { sd.Weirs[0].PicketingFraction });
                }
            }
        }

        /// <summary>
        /// Needs at least two weirs, which fill the Side and Offcenter_Center columns in index
        /// order. With fewer, no rows are written.
        /// </summary>
        private void AddTrayGeometryData_Weir_Geometry_2(DataTable table, CATraySectionData sd, TraySectionResultData rsd, bool isPicketingFraction)
        {
            if (sd != null && sd.Weirs != null && sd.Weirs.Count > 1)
            {
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_WeirHeight, new dynamic[] { sd.Weirs[0].Height, sd.Weirs[1].Height });
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_WeirLength, new dynamic[] { sd.Weirs[0].Width, sd.Weirs[1].Width });
                if (isPicketingFraction)
                {
                    AppendVariablesIntoTableWithUnitsAtLastColumn(table, ReportResources.Report_Geometry_PicketingFraction, new dynamic[] { sd.Weirs[0].PicketingFraction, sd.Weirs[1].PicketingFraction });
                }
            }
        }

        /// <summary>
        /// Needs at least four weirs, though only indices 0, 3 and 2 are read, in that order, for
        /// the Side, Offcenter_Outside and Offcenter_Inside columns. With three or fewer weirs, no
        /// rows are written.
        /// </summary>
        private void AddTrayGeometryData_Weir_Geometry_3(DataTable table, CATraySectionData sd, TraySectionResultData rsd, bool isPicketingFraction)
        {
            if (sd != null && sd.Weirs != null && sd.Weirs.Count > 3)
            {
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_WeirHeight, new dynamic[] { sd.Weirs[0].Height, sd.Weirs[3].Height, sd.Weirs[2].Height});
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_WeirLength, new dynamic[] { sd.Weirs[0].Width, sd.Weirs[3].Width, sd.Weirs[2].Width });
                if (isPicketingFraction)
                {
                    AppendVariablesIntoTableWithUnitsAtLastColumn(table, ReportResources.Report_Geometry_PicketingFraction, new dynamic[] { sd.Weirs[0].PicketingFraction, sd.Weirs[3].PicketingFraction, sd.Weirs[2].PicketingFraction });
                }
            }
        }

        /// <summary>
        /// Reads all four weirs in the order 0, 3, 2, 1 to match the Side, Outside, Inside, Center
        /// columns. For example, weir 1's height lands in the last value column, just before Unit.
        /// </summary>
        private void AddTrayGeometryData_Weir_Geometry_4(DataTable table, CATraySectionData sd, TraySectionResultData rsd, bool isPicketingFraction)
        {
            if (sd != null && sd.Weirs != null && sd.Weirs.Count > 3)
            {
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_WeirHeight, new dynamic[] { sd.Weirs[0].Height, sd.Weirs[3].Height, sd.Weirs[2].Height, sd.Weirs[1].Height });
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_WeirLength, new dynamic[] { sd.Weirs[0].Width, sd.Weirs[3].Width, sd.Weirs[2].Width, sd.Weirs[1].Width });
                if (isPicketingFraction)
                {
                    AppendVariablesIntoTableWithUnitsAtLastColumn(table, ReportResources.Report_Geometry_PicketingFraction, new dynamic[] { sd.Weirs[0].PicketingFraction, sd.Weirs[3].PicketingFraction, sd.Weirs[2].PicketingFraction, sd.Weirs[1].PicketingFraction });
                }
            }
        }

        #endregion
        #endregion

        #endregion
    }
}

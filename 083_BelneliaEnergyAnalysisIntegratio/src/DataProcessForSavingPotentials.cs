/*
 * Builds the utility and heat-exchanger tables for the savings-potential views from values read
 * through the extractor's back-door messages, and writes them into a shared data cache under a
 * project key. WorkflowProcess routes a request to Create, Save or Restore. Create stores the
 * caller's utility settings and calls GetAndPublishRelevantData, which builds exchanger rows
 * (ProceedHeatExchangers) and utility rows (ProceedRelevantDataFromEnergyAnalyzer, then
 * FormatRelevantData), writes three cache entries and raises a DataSourceChangedEvent. Row
 * callbacks for ΔTmin and overall U send messages to the engine and then re-read values or rebuild
 * everything. The utility collection and the stored ΔTmin list are static, so every instance
 * shares them.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading;

using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using Belnelia.EnergyAnalysis.UserInterface;
using Belnelia.EnergyAnalysis.UserInterface.ApplicationWrapper;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
#endregion NameSpaces

namespace Belnelia.EnergyAnalysis.Integration
{
    /// <summary>
    /// to process the message,call the extrator to get the required message, step the possible scenarios and call the AnalyserWrapper determined
    /// to get the potentials
    /// </summary>
    internal class DataProcessForSavingPotentials : WorkflowDataProcess
    {
        #region Members
        /// <summary>
        /// Holds the lists read from the engine on each refresh, kept in parallel by engine utility
        /// position, plus the utility names that Create takes from element 3 of the request.
        /// FormatRelevantData asks the engine for the names only when that list is still null.
        /// </summary>
        private EnergyAnalyzerDataWrapper _analysisedData;
        /// <summary>
        /// Static, so every instance reads and replaces the same collection. FormatRelevantData
        /// assigns a new collection ordered hot utilities, hot total, cold utilities, cold total;
        /// Restore assigns the cached one. GetAndPublishRelevantData writes whatever is held here,
        /// including the previous rows when a refresh returned early.
        /// </summary>
        private static Collection<UtilityInformation> _utilityCollection;
        /// <summary>
        /// Caller-supplied GHG coefficients from Create, matched to _namesOfUtility by position:
        /// entry i belongs to the name at position i.
        /// </summary>
        private IList<double> _gHGEmissionCoefficients;
        /// <summary>
        /// Caller-supplied ΔTmin values, aligned by position with _namesOfUtility.
        /// FormatRelevantData and SetUtilMinDelta write into this list by index, so the list object
        /// handed in through Create is changed in place.
        /// </summary>
        private IList<double> _deltaTemperatures;
        /// <summary>
        /// Static ΔTmin per engine utility position, kept to notice user edits between refreshes.
        /// It starts empty on a non-refresh pass, is filled once by FormatRelevantData, and is
        /// overwritten at the position of a utility whose ΔTmin the user sets.
        /// </summary>
        private static IList<double> _storedUtilDTMin;
        /// <summary>
        /// Names that index both caller lists. A name may occur more than once; the lookups keep
        /// scanning and so use the last match.
        /// </summary>
        private IList<string> _namesOfUtility;
        /// <summary>
        /// Built-in names consulted when a utility is not in the caller's list. Their 21 positions
        /// line up with the 21 values of each default list below; "Hot Oil" sits at position 3, so
        /// its default ΔTmin is 5.0.
        /// </summary>
        private IList<string> _defaultNamesOfUtility = new[] { "LP Steam", "MP Steam", "HP Steam", "Hot Oil", "Fired Heat (1000)", "Fired Heat (2000)",
                                        "Very High Temperature",
                                        "Refrigerant 1 Generation", "Refrigerant 2 Generation", "Refrigerant 3 Generation", "Refrigerant 4 Generation",
                                        "Cooling Water", "Air","LP Steam Generation", "MP Steam Generation", "HP Steam Generation",
                                        "Refrigerant 1", "Refrigerant 2", "Refrigerant 3", "Refrigerant 4", "Very Low Temperature" };
        /// <summary>
        /// Default ΔTmin per default name. FormatRelevantData writes a user-changed value into this
        /// array in place when the name is missing from the caller list, so later lookups on this
        /// instance return the new value.
        /// </summary>
        private IList<double> _defaultDeltaTemperatures = new[] { 10.0, 10.0, 10.0, 5.0, 25.0, 30.0, 10.0, 3.0, 3.0, 2.0, 2.0, 5.0, 10.0, 10.0, 10.0, 10.0, 3.0, 3.0, 2.0, 2.0, 2.0 };
        /// <summary>
        /// Default GHG coefficients, one per default name, all 21 equal. The lookup in
        /// FormatRelevantData returns 0 instead of these when the simulator name is "lanrovex".
        /// </summary>
        private IList<double> _defaultGHGEmissionCoefficients = new[] { 5.589e-05d, 5.589e-05d, 5.589e-05d, 5.589e-05d, 5.589e-05d, 5.589e-05d, 5.589e-05d,
                                                                   5.589e-05d, 5.589e-05d, 5.589e-05d, 5.589e-05d, 5.589e-05d, 5.589e-05d, 5.589e-05d,
                                                                   5.589e-05d, 5.589e-05d, 5.589e-05d, 5.589e-05d, 5.589e-05d, 5.589e-05d, 5.589e-05d};
        /// <summary>
        /// Unit system for the converters given to each row. Create takes it from element 5 (Metric
        /// when absent or of another type), and callback-driven rebuilds reload it from the energy
        /// analyzer first.
        /// </summary>
        private ValueUnitEnum _valueUnit;
        /// <summary>
        /// Key for every cache moniker this class builds. It holds "Project 1" only until
        /// WorkflowProcess replaces it, which happens on every call and can leave it null.
        /// </summary>
        private string _projectKey = "Project 1";
        #endregion Members

        #region Constructor

        /// <summary>
        /// The base class keeps the container and the extractor; here only the data wrapper is
        /// created, and it lasts as long as this instance.
        /// </summary>
        internal DataProcessForSavingPotentials(IUnityContainer container, EnergyAnalyzerDataExtractor dataExtractor)
            : base(container, dataExtractor)
        {
            _analysisedData = new EnergyAnalyzerDataWrapper();
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// process the ProcessMessage
        /// </summary>
        /// <param name="state">the parameter of the request.should be  array with 2 element,first is a OperationEnum and second is message argument</param>
        public override void WorkflowProcess(object state)
        {
            // A null request does nothing at all.
            if (state == null)
            {
                return;
            }

            // Operation stays Undefined when state is not an object array, and then no switch case
            // runs. An array whose first element is not an OperationEnum is treated as an initial
            // calculation request.
            var operation = OperationEnum.Undefined;
            var states = state as object[];
            if (states != null)
            {
                operation = states.Length > 0 && states[0] is OperationEnum
                                ? (OperationEnum)states[0]
                                : OperationEnum.InitialHXCalc;

                // The key is the part before the first dot of a string second element:
                // {SavePotentials, "Plant.A"} gives "Plant". Every other shape, including a pair
                // whose second element is an array, sets the key to null, and Save and Restore
                // then return at once.
                _projectKey = states.Length == 2 && !String.IsNullOrEmpty(states[1] as string) ? states[1].ToString().Split('.')[0] : null;
            }

            switch (operation)
            {
                case OperationEnum.InitialHXCalc:
                    // With an {operation, payload} pair Create gets the payload; otherwise it gets
                    // the whole array, so a bare settings array whose first element is not an
                    // operation also works. Either way the key is null at this point, and Create
                    // may take it from element 6.
                    Create(states != null && states.Length == 2 && states[0] is OperationEnum ? states[1] : state);
                    break;
                // Save and Restore use the key just taken from this request, not a key left from
                // earlier calls.
                case OperationEnum.SavePotentials:
                    Save(_projectKey);
                    break;
                case OperationEnum.ActivateBlockPotentials:
                    Restore(_projectKey);
                    break;
            }
        }

        private void Create(object state)
        {
            var states = state as object[];
            // Expected layout: 0 GHG coefficients, 1 ΔTmin values, 2 names for both, 3 engine
            // utility names, 4 transfer flag, then optional 5 unit system and 6 project key. Fewer
            // than five elements ends the call with nothing written or published.
            if (states == null || states.Length < 5)
            {
                return;
            }
            _gHGEmissionCoefficients = states[0] as IList<double>;
            _deltaTemperatures = states[1] as IList<double>;
            _namesOfUtility = states[2] as IList<string>;
            _analysisedData.UtilityNames = states[3] as IList<string>;
            _valueUnit = states.Length < 6 ? ValueUnitEnum.Metric : states[5] is ValueUnitEnum
                                          ? (ValueUnitEnum)states[5] : ValueUnitEnum.Metric;
            if (states.Length > 6)
            {
                var text = states[6] as object[];
                // The key is null on entry for every request that gets here, so element 6 decides
                // it: the first item when element 6 is an array led by a non-empty string,
                // otherwise element 6 itself read as a string. Without element 6 the key stays
                // null.
                _projectKey = (text == null) || (text.Length == 0) || String.IsNullOrEmpty(text[0] as string) ? _projectKey ?? states[6] as string : Convert.ToString(text[0]);
            }

            //if one of the parameters is null,can't handle it
            if (_gHGEmissionCoefficients == null || _deltaTemperatures == null || _namesOfUtility == null || _analysisedData.UtilityNames == null)
            {
                // Views are still told the data source changed, but no cache entry is written, so
                // they read whatever is already stored under the key.
                Container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Publish(new DataSourceChangedEventArgs { SourceType = DataSourceTypeEnum.GenericCase });
                return;
            }

            try
            {
                // Element 4 is unboxed as the transfer flag. An InvalidCastException, whether from
                // this unboxing or raised inside the call, reruns the publish with the flag false,
                // which skips all exchanger and utility reads and rewrites the rows already held
                // in the static collection.
                GetAndPublishRelevantData((bool)states[4]);
            }
            catch (InvalidCastException)
            {
                GetAndPublishRelevantData(false);
            }
            catch (Exception exception)
            {
                // Any other exception is caught here and not rethrown. Cache entries written
                // before the failure stay, and the change event is raised only if the failure came
                // after it.
                exception.ToString();
            }
        }

        /// <summary>
        /// Rebuilds the tables and writes them to the cache. isTransferSucceed gates every engine
        /// read of exchangers and utilities; specifiedUtilityName and specifiedUtilityDeltaT carry
        /// one ΔTmin edit down to FormatRelevantData; globalDeltaMin goes only to the new
        /// UtilityView and is 10.0 when not given.
        /// </summary>
        void GetAndPublishRelevantData(bool isTransferSucceed, String specifiedUtilityName = null, double specifiedUtilityDeltaT = -1, double globalDeltaMin = 10.0)
        {
            var unitView = new SurfaceAreanBaseViewCollection();
            if (isTransferSucceed)
            {
                var energyAnalyzer = Container.Resolve<IEnergyAnalysis>() as StartEnergyAnalysis;
                if (DataExtractor != null && energyAnalyzer != null)
                {
                    // The extractor's refresh status is set only after a topology change; its
                    // isRefresh flag is what ProceedRelevantDataFromEnergyAnalyzer and
                    // FormatRelevantData check before keeping stored ΔTmin values.
                    if (energyAnalyzer.HasTopologyChanged)
                    {
                        ((DataExtractorForSavingPotentials)DataExtractor).SetRefreshStatus();
                    }

                    //after transfer the data to the engine, need to send a back-door message to set the engine to base design
                    ((DataExtractorForSavingPotentials)DataExtractor).SelectBaseDesign();
                }
                // Exchanger rows are built before the utility rows so they can be attached to them
                // below. A null result, from missing names, feasibilities or U values, leaves the
                // view collection empty.
                Collection<SurfaceAreanBaseEntity> entityList = ProceedHeatExchangers();
                if (entityList != null)
                {
                    foreach (SurfaceAreanBaseEntity surefaceArea in entityList)
                    {
                        unitView.Add(new SurfaceAreanBaseView(surefaceArea));
                    }
                }
                // Replaces the static utility collection, unless the engine lists are missing, in
                // which case the earlier rows remain and get the exchangers attached.
                ProceedRelevantDataFromEnergyAnalyzer(specifiedUtilityName, specifiedUtilityDeltaT);
                if (entityList != null && entityList.Count > 0)
                {
                    // Each utility gets a lazy query, not a copy: the exchangers are matched to it
                    // by case-insensitive name each time HeatExchangers is enumerated.
                    foreach (UtilityInformation utility in _utilityCollection)
                    {
                        utility.HeatExchangers = entityList.Where(hxItem => string.Compare(utility.Name, hxItem.UtilityName, true) == 0);
                    }

                    // Exchangers with no utility name go to the first row typed -1. Both total
                    // rows carry that type and the hot total comes before the cold one, so this is
                    // the hot total whenever any hot utility exists.
                    var sdmModel = _utilityCollection.FirstOrDefault(item => item.UtilityType == (UtilityType)(-1));
                    if (sdmModel != null)
                    {
                        sdmModel.HeatExchangers = entityList.Where(hxItem => String.IsNullOrEmpty(hxItem.UtilityName));
                    }
                }

            }

            //store the collected data in the cache
            var pPT = Container.Resolve<HYSYSParameters>().OperationHoursPerYear;
            // The view is built on every call, also when no transfer happened, from the current
            // static collection, with SetMinimumDeltaT as its global ΔTmin callback and the
            // operating hours per year. Both pinch temperatures are read from the engine for it.
            var ueView = new UtilityView(_utilityCollection, SetMinimumDeltaT, null, pPT, globalDeltaMin)
            {
                ProcessPinchTemperature = new Temperature((double)DataExtractor.ExtractData(BackDoorMessageTypeEnum.ProcessPinchTemperature), (double)DataExtractor.ExtractData(BackDoorMessageTypeEnum.UtilityPinchTemperature))
            };
            // All three entries share the project key; the U callbacks and SetMinimumDeltaT later
            // resolve the same entries under that key.
            DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.UtilityCollection, _projectKey), _utilityCollection);
            if (unitView != null)
            {
                DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.SurfaceAreanBaseViewCollection, _projectKey), unitView);
            }
            // The UtilityView entry is written last, and the change event follows all three
            // writes, so listeners that resolve data on the event see this call's results.
            DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.UtilityView, _projectKey), ueView);
            //publish the update event
            Container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Publish(new DataSourceChangedEventArgs { SourceType = DataSourceTypeEnum.GenericCase });
        }

        public void HeatTransCoeffValueChanged(double dValue, int nIndex)
        {
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// extract the heat exchanger related data from the analyser
        /// </summary>
        /// <returns></returns>
        Collection<SurfaceAreanBaseEntity> ProceedHeatExchangers()
        {
            // Every extracted array is indexed by exchanger position in the engine's name list.
            // Any array may be missing or shorter than the names, and each field then falls back
            // to -1, or 0 for the four cooler and heater flags.
            string[] nameList = null;
            string[] hotSidesNames = null;
            string[] coldSidesNames = null;
            string[] utilityNames = null;
            nameList = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HeatExcahngerName) as string[];
            double[] existingTypeMask = DataExtractor.ExtractData(BackDoorMessageTypeEnum.OtherArea) as double[];
            double[] hotStreamOutletTempData = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HotStreamOutletTemp) as double[];
            double[] hotStreamInletTempData = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HotStreamInletTemp) as double[];
            double[] coldStreamOutletTempData = DataExtractor.ExtractData(BackDoorMessageTypeEnum.ColdStreamOutletTemp) as double[];
            double[] coldStreamInletTempData = DataExtractor.ExtractData(BackDoorMessageTypeEnum.ColdStreamInletTemp) as double[];
            double[] baseLoadData = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HeatAbsorbBase) as double[];
            double[] typeParames = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HeatExchangerType) as double[];
            hotSidesNames = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXHotSideName) as string[];
            coldSidesNames = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXColdSideName) as string[];
            double[] heatFlowData = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HeatFlowBase) as double[];
            double[] lmtdData = DataExtractor.ExtractData(BackDoorMessageTypeEnum.LMTD) as double[];
            double[] feasibilities = DataExtractor.ExtractData(BackDoorMessageTypeEnum.Feasibilities) as double[];
            double hotPinchTemp = (double)DataExtractor.ExtractData(BackDoorMessageTypeEnum.ProcessPinchTemperature);
            double coldPinchTemp = (double)DataExtractor.ExtractData(BackDoorMessageTypeEnum.UtilityPinchTemperature);
            double[] overallAreaData = DataExtractor.ExtractData(BackDoorMessageTypeEnum.OverallArea) as double[];
            double[] overallUData = DataExtractor.ExtractData(BackDoorMessageTypeEnum.OverallHTC) as double[];
            double[] lmtdBaseData = DataExtractor.ExtractData(BackDoorMessageTypeEnum.LMTDBase) as double[];
            double[] ohtcBaseData = DataExtractor.ExtractData(BackDoorMessageTypeEnum.OHTCBase) as double[];

            double[] crossPinchDuties = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXCrossPinchDuty) as double[];
            double[] hotStreamDuties = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HotStreamDuty) as double[];
            double[] coldStreamDuties = DataExtractor.ExtractData(BackDoorMessageTypeEnum.ColdStreamDuty) as double[];
            double[] hotStreamInletTemps = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXHotStreamInTemp) as double[];
            double[] hotStreamOutletTemps = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXHotStreamOutTemp) as double[];
            double[] coldStreamInletTemps = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXColdStreamInTemp) as double[];
            double[] coldStreamOutletTemps = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXColdStreamOutTemp) as double[];
            double[] hotStreamFilters = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXHotStreamFilter) as double[];
            double[] coldStreamFilters = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXColdStreamFilter) as double[];
            double[] IsCoolerAboves = DataExtractor.ExtractData(BackDoorMessageTypeEnum.IsCoolerAbove) as double[];
            double[] IsCoolerBelows = DataExtractor.ExtractData(BackDoorMessageTypeEnum.IsCoolerBelow) as double[];
            double[] IsHeaterAboves = DataExtractor.ExtractData(BackDoorMessageTypeEnum.IsHeaterAbove) as double[];
            double[] IsHeaterBelows = DataExtractor.ExtractData(BackDoorMessageTypeEnum.IsHeaterBelow) as double[];

            // Without names, feasibilities or overall U no rows are built, and null tells the
            // caller to leave the view collection empty.
            if (nameList == null)
            {
                return null;
            }

            if (feasibilities == null)
            {
                return null;
            }

            if (overallUData == null)
            {
                return null;
            }

            // defaultNA is an int, so missing numbers land in the double fields as -1.0.
            var defaultNA = -1;
            var hotPinchTemperature = (double)DataExtractor.ExtractData(BackDoorMessageTypeEnum.ProcessPinchTemperature);
            var coldPinchTemperature = (double)DataExtractor.ExtractData(BackDoorMessageTypeEnum.UtilityPinchTemperature);
            var entityList = new Collection<SurfaceAreanBaseEntity>();
            // One converter is shared by every row built in this pass, including the extra
            // user-specified rows.
            var unitConverter = UnitValueFactory.Create(_valueUnit);
            for (var iLoop = 0; iLoop < nameList.Length; iLoop++)
            {
                // A missing type (-1) leaves Type at its default value; otherwise the AreaItem is
                // built from the type value and what GetAreaItemParam returns for the hot and cold
                // side names.
                var typeParam = typeParames != null && typeParames.Length > iLoop ? typeParames[iLoop] : defaultNA;
                var typeParames2 = GetAreaItemParam(typeParam, hotSidesNames != null && hotSidesNames.Length > iLoop ? hotSidesNames[iLoop] : string.Empty, coldSidesNames != null && coldSidesNames.Length > iLoop ? coldSidesNames[iLoop] : string.Empty);
                // UArea is area times U: area 120 and U 0.5 give 60. Both delta temperatures are
                // inlet minus outlet, so a hot stream from 150 to 90 gives 60 and a cold stream
                // from 30 to 80 gives -50. IdeaChange is "Yes" when any of the four cooler or
                // heater flags equals exactly 1, so a flag of 0.5 still gives "No". The three U
                // callbacks are this instance's methods.
                var hexData = new SurfaceAreanBaseEntity
                {
                    RowIndex = iLoop,
                    Name = nameList[iLoop],
                    hxIndex = iLoop,
                    UtilityName = utilityNames != null && utilityNames.Length > iLoop ? utilityNames[iLoop] : null,
                    Type = typeParam == defaultNA ? default(AreaItem) : new AreaItem(typeParam, typeParames2),
                    Existing = existingTypeMask != null && existingTypeMask.Length > iLoop ? existingTypeMask[iLoop] : defaultNA,
                    BaseLoad = baseLoadData != null && baseLoadData.Length > iLoop ? baseLoadData[iLoop] : defaultNA,
                    HotTemperature = hotStreamInletTempData == null || hotStreamOutletTempData == null || hotStreamInletTempData.Length <= iLoop || hotStreamOutletTempData.Length <= iLoop ? default(Temperature) : new Temperature(hotStreamInletTempData.Length > iLoop ? hotStreamInletTempData[iLoop] : defaultNA, hotStreamOutletTempData.Length > iLoop ? hotStreamOutletTempData[iLoop] : defaultNA),
                    ColdTemperature = coldStreamInletTempData == null || coldStreamOutletTempData == null || coldStreamInletTempData.Length <= iLoop || coldStreamOutletTempData.Length <= iLoop ? default(Temperature) : new Temperature(coldStreamInletTempData.Length > iLoop ? coldStreamInletTempData[iLoop] : defaultNA, coldStreamOutletTempData.Length > iLoop ? coldStreamOutletTempData[iLoop] : defaultNA),
                    LMTD = lmtdData != null && lmtdData.Length > iLoop ? lmtdData[iLoop] : defaultNA,
                    HeatFlow = heatFlowData != null && heatFlowData.Length > iLoop ? heatFlowData[iLoop] : defaultNA,
                    UArea = existingTypeMask != null && existingTypeMask.Length > iLoop && overallUData != null && overallUData.Length > iLoop ? existingTypeMask[iLoop] * overallUData[iLoop] : defaultNA,

                    OverallHTC = overallUData != null && overallUData.Length > iLoop ? overallUData[iLoop] : defaultNA,
                    OverallUCalcMethod = UMethodType.SimulatorSpecification,

                    SetSimUSpecEvent = SetOverallUBySimSpec,
                    ResetAEAEvent = ResetOverallUByAEA,
                    SetUserSpecEvent = SetOverallUByUserSpec,

                    isFeasible = feasibilities != null && feasibilities.Length > iLoop ? feasibilities[iLoop] : defaultNA,
                    HotSideName = hotSidesNames != null && hotSidesNames.Length > iLoop ? hotSidesNames[iLoop] : "",
                    ColdSideName = coldSidesNames != null && coldSidesNames.Length > iLoop ? coldSidesNames[iLoop] : "",

                    CrossPinchDuty = crossPinchDuties != null && crossPinchDuties.Length > iLoop ? crossPinchDuties[iLoop] : defaultNA,
                    HotStreamDuty = hotStreamDuties != null && hotStreamDuties.Length > iLoop ? hotStreamDuties[iLoop] : defaultNA,
                    ColdStreamDuty = coldStreamDuties != null && coldStreamDuties.Length > iLoop ? coldStreamDuties[iLoop] : defaultNA,

                    HotStreamInletTemp = hotStreamInletTemps != null && hotStreamInletTemps.Length > iLoop ? hotStreamInletTemps[iLoop] : defaultNA,
                    HotStreamOutletTemp = hotStreamOutletTemps != null && hotStreamOutletTemps.Length > iLoop ? hotStreamOutletTemps[iLoop] : defaultNA,

                    HotStreamDeltaTemp =  hotStreamInletTemps != null && hotStreamInletTemps.Length > iLoop && 
                                                 hotStreamOutletTemps != null && hotStreamOutletTemps.Length > iLoop ? 
                                                 hotStreamInletTemps[iLoop] - hotStreamOutletTemps[iLoop] : defaultNA,

                    ColdStreamDeltaTemp = coldStreamInletTemps != null && coldStreamInletTemps.Length > iLoop && 
                                                 coldStreamOutletTemps != null && coldStreamOutletTemps.Length > iLoop ? 
                                                 coldStreamInletTemps[iLoop] - coldStreamOutletTemps[iLoop] : defaultNA,


                    ColdStreamInletTemp = coldStreamInletTemps != null && coldStreamInletTemps.Length > iLoop ? coldStreamInletTemps[iLoop] : defaultNA,
                    ColdStreamOutletTemp = coldStreamOutletTemps != null && coldStreamOutletTemps.Length > iLoop ? coldStreamOutletTemps[iLoop] : defaultNA,

                    HotStreamFilter = hotStreamFilters != null && hotStreamFilters.Length > iLoop ? hotStreamFilters[iLoop] : defaultNA,
                    ColdStreamFilter = coldStreamFilters != null && coldStreamFilters.Length > iLoop ? coldStreamFilters[iLoop] : defaultNA,

                    IsCoolerAbove = IsCoolerAboves != null && IsCoolerAboves.Length > iLoop ? IsCoolerAboves[iLoop] : 0,
                    IsCoolerBelow = IsCoolerBelows != null && IsCoolerBelows.Length > iLoop ? IsCoolerBelows[iLoop] : 0,
                    IsHeaterAbove = IsHeaterAboves != null && IsHeaterAboves.Length > iLoop ? IsHeaterAboves[iLoop] : 0,
                    IsHeaterBelow = IsHeaterBelows != null && IsHeaterBelows.Length > iLoop ? IsHeaterBelows[iLoop] : 0,
                    IsCondReb = 0,
                    IdeaChange = ( (IsCoolerAboves != null && IsCoolerAboves.Length > iLoop && IsCoolerAboves[iLoop] == 1) ||
                                      (IsCoolerBelows != null && IsCoolerBelows.Length > iLoop && IsCoolerBelows[iLoop] == 1) ||
                                      (IsHeaterAboves != null && IsHeaterAboves.Length > iLoop && IsHeaterAboves[iLoop] == 1) ||
                                      (IsHeaterBelows != null && IsHeaterBelows.Length > iLoop && IsHeaterBelows[iLoop] == 1) ) ? "Yes" : "No",
                    ValueUnitConverter = unitConverter,
                }; 
                hexData.SetHeatTransCoeffValueChanged(HeatTransCoeffValueChanged);
                // Both pinch temperatures were read once at the start of this pass and are the
                // same for every row.
                hexData.HotSidePinchTemp = hotPinchTemp;
                hexData.ColdSidePinchTemp = coldPinchTemp;
                // Rows whose names contain either dummy marker are built but not added, so the
                // kept rows' RowIndex and hxIndex can skip numbers: dropping position 2 of four
                // leaves 0, 1 and 3.
                if (hexData.Name.Contains("_DummyHtrIgnore") || hexData.Name.Contains("_DummyClrIgnore"))
                {
                }
                else
                {
                    entityList.Add(hexData);
                }

            }

            // Names with a user-specified U that the engine does not list as exchangers get
            // placeholder rows marked with feasibility 2. The name match is exact and
            // case-sensitive.
            var userSpecifiedU = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HXUserSpecifiedU) as string[];
            if (userSpecifiedU.Length > 0)
            {
                // These extra rows number their RowIndex from 0 on their own, so a value can
                // repeat one used by an engine row. A name repeated in the list gives one row per
                // occurrence.
                int Loop = 0;
                for (int i = 0; i < userSpecifiedU.Length; i++)
                {
                    bool chk = true;
                    string letter = userSpecifiedU[i];
                    for (int j = 0; j < nameList.Length; j++)
                    {
                        if (String.Compare(letter, nameList[j]) == 0)
                        { chk = false; }
                    }
                    if (chk)
                    {
                        var hexData = new SurfaceAreanBaseEntity
                        {
                            RowIndex = Loop++,
                            Name = userSpecifiedU[i],
                            isFeasible = 2,
                            ValueUnitConverter = unitConverter
                        };
                        hexData.SetHeatTransCoeffValueChanged(HeatTransCoeffValueChanged);
                        entityList.Add(hexData);
                    }
                }
            }
            return entityList;
        }

        /// <summary>
        /// This interface is used to set the overall heat transfer coefficient at user specified case.
        /// </summary>
        /// <param name="value">the specified value</param>
        /// <param name="hxName">the name of the currently selected row</param>
        /// <param name="eacHXIndex">The hx index of the graphical hx in the energy analyser corrsponding back door message</param>
        public void SetOverallUByUserSpec(double value, string hxName, int eacHXIndex)
        {
            // -1 means the area was not read; the cached row is then left alone.
            double area = -1;
            //Although EAC is not case-aware anymore, we still need this index
            var hxIndex = (int)(double)((DataExtractorForSavingPotentials)DataExtractor).ExtractData(BackDoorMessageTypeEnum.SelectedFlowsheetIndex) - 1;
            int cIndex = 0;

            // The row's position in the engine list is found by name. The last match wins, and
            // with no match cIndex stays 0.
            string[] nameList = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HeatExcahngerName) as string[];
            for (int iLoop = 0; iLoop < nameList.Length; iLoop++)
            {
                if (nameList[iLoop] == hxName)
                {
                    cIndex = iLoop;
                }
            }
            // The first message sends 1 to a per-row flag path built from the flowsheet index and
            // the row position; ResetOverallUByAEA sends 0 to the same path. The second message
            // sends the new U to the heat-transfer path keyed by the OverallHTC message number.
            DataExtractor.SendBackDoorMessage(String.Format(CultureInfo.CurrentCulture, "/HIDesignViewerDesign.200.{1}:Boolean.600.{0}", cIndex.ToString(), hxIndex.ToString()), 1,
                BackDoorVariableMessageTypeEnum.Real);
            DataExtractor.SendBackDoorMessage(String.Format(CultureInfo.CurrentCulture, "/HIDesignViewerDesign.200.{2}:HeatTranCoeff.{0}.{1}", (int)BackDoorMessageTypeEnum.OverallHTC, cIndex.ToString(), hxIndex.ToString()), value,
                    BackDoorVariableMessageTypeEnum.Real);
            // Waits 100 ms before reading the areas back; the read takes whatever the engine
            // reports at that moment.
            Thread.Sleep(100);
            double[] otherAreaData = DataExtractor.ExtractData(BackDoorMessageTypeEnum.OtherArea) as double[];
            if (cIndex < otherAreaData.Length)
            {
                area = otherAreaData[cIndex];
            }
            // The cached collection is resolved under the current key and addressed by eacHXIndex,
            // not cIndex: the cache omits dummy rows, so the two positions can differ. Only the
            // area is copied back in this method.
            SurfaceAreanBaseViewCollection surface = DataResolver.ResolveData<SurfaceAreanBaseViewCollection>(DataMoniker.BuildMoniker(DataMonikerType.SurfaceAreanBaseViewCollection, _projectKey));

            if (area >= 0 && eacHXIndex < surface.Count())
            {
                surface[eacHXIndex].HXDataEntity.Existing = area;

            }
        }

        /// <summary>
        /// This interface is used to set the overall heat transfer coefficient at simulator specification.
        /// </summary>
        /// <param name="hxName">the name of the currently selected row</param>
        /// <param name="eacHXIndex">The hx index of the graphical hx in the energy analyser corrsponding back door message</param>
        protected void SetOverallUBySimSpec(string hxName, int eacHXIndex)
        {
            // Both start at -1 so that values missing from the reply, or negative ones, leave the
            // cached row unchanged.
            double area = -1;
            double ohtc = -1;
            //Although EAC is not case-aware anymore, we still need this index
            var hxIndex = (int)(double)((DataExtractorForSavingPotentials)DataExtractor).ExtractData(BackDoorMessageTypeEnum.SelectedFlowsheetIndex) - 1;
            int cIndex = 0;
            string[] nameList = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HeatExcahngerName) as string[];
            for (int iLoop = 0; iLoop < nameList.Length; iLoop++)
            {
                if (nameList[iLoop] == hxName)
                {
                    cIndex = iLoop;
                }
            }
            // Sends 1 to a flag path next to the one SetOverallUByUserSpec uses, with no U value;
            // the area and U the engine then reports are copied to the cached row.
            DataExtractor.SendBackDoorMessage(String.Format(CultureInfo.CurrentCulture, "/HIDesignViewerDesign.200.{1}:Boolean.599.{0}", cIndex.ToString(), hxIndex.ToString()), 1, BackDoorVariableMessageTypeEnum.Real);
            Thread.Sleep(100);
            double[] otherAreaData = DataExtractor.ExtractData(BackDoorMessageTypeEnum.OtherArea) as double[];
            double[] ohtcData = DataExtractor.ExtractData(BackDoorMessageTypeEnum.OverallHTC) as double[];
            // The null and length checks keep a short or missing reply from failing the method;
            // each value is copied only when it is not negative.
            if (otherAreaData != null && cIndex < otherAreaData.Length)
            {
                area = otherAreaData[cIndex];
            }
            if (ohtcData != null && cIndex < ohtcData.Length)
            {
                ohtc = ohtcData[cIndex];
            }
            SurfaceAreanBaseViewCollection surface = DataResolver.ResolveData<SurfaceAreanBaseViewCollection>(DataMoniker.BuildMoniker(DataMonikerType.SurfaceAreanBaseViewCollection, _projectKey));
            if (area >= 0 && eacHXIndex < surface.Count())
            {
                surface[eacHXIndex].HXDataEntity.Existing = area;
            }
            if (ohtc >= 0 && eacHXIndex < surface.Count())
            {
                surface[eacHXIndex].HXDataEntity.OverallHTC = ohtc;
            }
        }

        /// <summary>
        /// This interface is used to set the overall heat transfer coefficient at assited by energy analyzer.
        /// </summary>
        /// <param name="hxName">the name of the currently selected row</param>
        /// <param name="eacHXIndex">The hx index of the graphical hx in the energy analyser corrsponding back door message</param>
        protected void ResetOverallUByAEA(string hxName, int eacHXIndex)
        {
            double area = -1;
            double ohtc = -1;
            //Although EAC is not case-aware anymore, we still need this index
            var hxIndex = (int)(double)((DataExtractorForSavingPotentials)DataExtractor).ExtractData(BackDoorMessageTypeEnum.SelectedFlowsheetIndex) - 1;
            int cIndex = 0;

            string[] nameList = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HeatExcahngerName) as string[];
            for (int iLoop = 0; iLoop < nameList.Length; iLoop++)
            {
                if (nameList[iLoop] == hxName)
                {
                    cIndex = iLoop;
                }
            }
            // Clears the flag that SetOverallUByUserSpec sets, by sending 0 to the same path, then
            // copies the area and U the engine reports after 100 ms.
            DataExtractor.SendBackDoorMessage(String.Format(CultureInfo.CurrentCulture, "/HIDesignViewerDesign.200.{1}:Boolean.600.{0}", cIndex.ToString(), hxIndex.ToString()), 0,
                BackDoorVariableMessageTypeEnum.Real);
            Thread.Sleep(100);
            double[] otherAreaData = DataExtractor.ExtractData(BackDoorMessageTypeEnum.OtherArea) as double[];
            double[] ohtcData = DataExtractor.ExtractData(BackDoorMessageTypeEnum.OverallHTC) as double[];

            // An index beyond the reply keeps -1, and the matching cached field then stays as it
            // was.
            if (cIndex < otherAreaData.Length)
            {
                area = otherAreaData[cIndex];
            }

            if (cIndex < ohtcData.Length)
            {
                ohtc = ohtcData[cIndex];
            }

            SurfaceAreanBaseViewCollection surface = DataResolver.ResolveData<SurfaceAreanBaseViewCollection>(DataMoniker.BuildMoniker(DataMonikerType.SurfaceAreanBaseViewCollection, _projectKey));
            if (area >= 0 && eacHXIndex < surface.Count())
            {
                surface[eacHXIndex].HXDataEntity.Existing = area;
            }

            if (ohtc >= 0 && eacHXIndex < surface.Count())
            {
                surface[eacHXIndex].HXDataEntity.OverallHTC = ohtc;
            }
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// reformat the extracted data so that they could be bind to the UtilityInformation
        /// </summary>
        /// <param name="sepcifiedUtilityName">the name of utility which refresh only</param>
        /// <param name="specifiedUtilDeltaT">the delta temperature min which refresh only</param>
        private void ProceedRelevantDataFromEnergyAnalyzer(String sepcifiedUtilityName = null, double specifiedUtilDeltaT = -1)
        {
            // All ten lists are read on every call and replace the previous ones, each in parallel
            // by engine utility position; a value of another type becomes null.
            _analysisedData.UtilityTargets = DataExtractor.ExtractData(BackDoorMessageTypeEnum.GlobalMinimumUtility) as IList<double>;
            _analysisedData.UtilityTypes = DataExtractor.ExtractData(BackDoorMessageTypeEnum.ColdHotUtility) as IList<double>;
            _analysisedData.UtilityHeatFlows = DataExtractor.ExtractData(BackDoorMessageTypeEnum.UtilityHeatFlow) as IList<double>;
            _analysisedData.UtilityCostIndices = DataExtractor.ExtractData(BackDoorMessageTypeEnum.UtilityIndex) as IList<double>;
            _analysisedData.UtilityTargetMassFlows = DataExtractor.ExtractData(BackDoorMessageTypeEnum.UtilityTargetMassFlow) as IList<double>;
            _analysisedData.UtilityGHGCoefficients = DataExtractor.ExtractData(BackDoorMessageTypeEnum.UtilityGHGCoefficient) as IList<double>;
            _analysisedData.UtilityDTMins = DataExtractor.ExtractData(BackDoorMessageTypeEnum.UtilityDTmin) as IList<double>;
            _analysisedData.UtilityInletTemps = DataExtractor.ExtractData(BackDoorMessageTypeEnum.Utility_InletTemp) as IList<double>;
            _analysisedData.UtilityOutletTemps = DataExtractor.ExtractData(BackDoorMessageTypeEnum.Utility_OutletTemp) as IList<double>;
            _analysisedData.UtilityStatus = DataExtractor.ExtractData(BackDoorMessageTypeEnum.UtilityStatus) as IList<string>;

            //if the extracted is empty which means the engine has not been connected, then exit the method, the intial value are in the UtilityCollection
            if (_analysisedData.UtilityTypes == null || _analysisedData.UtilityTargets == null || _analysisedData.UtilityHeatFlows == null || _analysisedData.UtilityCostIndices == null)
            {
                return;
            }

            // The stored ΔTmin list starts over on first use and on any pass that is neither a
            // refresh nor a single-utility edit. Refresh passes and edits keep it, so values the
            // user set survive a rebuild.
            if (_storedUtilDTMin == null || (!((DataExtractorForSavingPotentials)DataExtractor).isRefresh && sepcifiedUtilityName == null))
            {
                _storedUtilDTMin = new List<double>();
            }
            // The edited name and value are passed on so the edit reaches the row it names.
            FormatRelevantData(sepcifiedUtilityName, specifiedUtilDeltaT);
        }

        /// <summary>
        /// format the extracted data,  re-organize the data structure; add in new properties;
        /// </summary>
        /// <param name="specifiedUtilityName">the name of utility which refresh only </param>
        /// <param name="specifiedUtilDeltaT">the delta temperature which refresh only</param>
        void FormatRelevantData(String specifiedUtilityName = null, double specifiedUtilDeltaT = -1)
        {
            // Running totals per group: utilities of type 0 add to the cold sums, every other type
            // to the hot sums.
            double totalHotHeatFlow = 0;
            double totalHotTargetHeatFlow = 0;
            double totalHotCostIndices = 0;
            double totalHotGHGCurrent = 0;
            double totalHotGHGTarget = 0;
            double totalColdHeatFlow = 0;
            double totalColdTargetHeatFlow = 0;
            double totalColdCostIndices = 0;
            double totalColdGHGCurrent = 0;
            double totalColdGHGTarget = 0;
            double totalHotCost = 0;
            double totalHotCostSaving = 0;
            double totalColdCost = 0;
            double totalColdCostSaving = 0;
            double sCurrentColdInletTemp = 0;
            double sCurrentColdOutletTemp = 0;
            double sCurrentHotInletTemp = 0;
            double sCurrentHotOutletTemp = 0;
            // Missing numeric values become -32768 here, unlike the -1 used for exchanger rows;
            // missing temperatures become NaN and a missing status becomes empty.
            var defaultNA = -32768.0;

            string sCurrentColdUtilName = string.Empty;
            string sCurrentHotUtilName = string.Empty;
            var totalHotUtilities = new Collection<UtilityInformation>();
            var totalColdUtilities = new Collection<UtilityInformation>();
            var unitConverter = UnitValueFactory.Create(_valueUnit);
            var hysysParameters = Container.Resolve<HYSYSParameters>();
            // The simulator name decides below whether default and engine GHG coefficients are
            // replaced by 0.
            var sName = hysysParameters.SimulatorName;
            // The lookup order is the caller's list, then the built-in defaults, then the engine's
            // list; -1 means no match. A shorter name list ends the search at once with the value
            // found so far, and the later sources are then skipped. Defaults and engine values
            // become 0 when the simulator name is "lanrovex".
            Func<string, double> gHGEmissionCoefficient = utilityName =>
            {
                var gHGEmissionCoefficientValue = -1.0;
                for (var i = 0; i < _gHGEmissionCoefficients.Count; i++)
                {
                    if (i >= _namesOfUtility.Count)
                        return gHGEmissionCoefficientValue;
                    // String.Compare without options is culture-sensitive and case-sensitive, and
                    // the loop keeps going after a hit, so a duplicated name takes the later
                    // value.
                    if (String.Compare(utilityName, _namesOfUtility[i]) == 0)
                    {
                        gHGEmissionCoefficientValue = _gHGEmissionCoefficients[i];
                    }
                }
                if (gHGEmissionCoefficientValue == -1)
                {
                    for (int i = 0; i < _defaultGHGEmissionCoefficients.Count; i++)
                    {
                        if (i >= _defaultNamesOfUtility.Count)
                            return gHGEmissionCoefficientValue;
                        if (String.Compare(utilityName, _defaultNamesOfUtility[i]) == 0)
                        {
                            gHGEmissionCoefficientValue = sName == "lanrovex" ? 0 : _defaultGHGEmissionCoefficients[i];
                        }
                    }
                }
                if (gHGEmissionCoefficientValue == -1)
                {
                    // The engine's coefficient list is reached only when neither the caller's
                    // names nor the defaults matched.
                    for (int i = 0; i < _analysisedData.UtilityGHGCoefficients.Count; i++)
                    {
                        if (i >= _analysisedData.UtilityNames.Count)
                            return gHGEmissionCoefficientValue;
                        if (String.Compare(utilityName, _analysisedData.UtilityNames[i]) == 0)
                        {
                            gHGEmissionCoefficientValue = sName == "lanrovex" ? 0 : _analysisedData.UtilityGHGCoefficients[i];
                        }
                    }
                } return gHGEmissionCoefficientValue;
            };
            // ΔTmin uses the same order, caller list then defaults, but has no engine step, so a
            // name found in neither gives -1. The shorter-name-list rule ends the search early
            // here as well.
            Func<string, double> deltaMinTemperature = utilityName =>
            {
                var deltaMinTemperatureValue = -1.0;
                for (var i = 0; i < _deltaTemperatures.Count; i++)
                {
                    if (i >= _namesOfUtility.Count)
                        return deltaMinTemperatureValue;
                    if (String.Compare(utilityName, _namesOfUtility[i]) == 0)
                    {
                        deltaMinTemperatureValue = _deltaTemperatures[i];
                    }
                }
                if (deltaMinTemperatureValue == -1)
                {
                    for (var i = 0; i < _defaultDeltaTemperatures.Count; i++)
                    {
                        if (i >= _defaultNamesOfUtility.Count)
                            return deltaMinTemperatureValue;
                        if (String.Compare(utilityName, _defaultNamesOfUtility[i]) == 0)
                        {
                            deltaMinTemperatureValue = _defaultDeltaTemperatures[i];
                        }
                    }
                }
                return deltaMinTemperatureValue;
            };
            //if the data is not updated by message part, the name list will be null, at this moment, it didn't know all utility name, get it from engine.
            var energyAnalyzer = Container.Resolve<IEnergyAnalysis>() as StartEnergyAnalysis;
            // Engine names are fetched only when Create left them null and the analyzer reports
            // the engine alive.
            if (_analysisedData != null && _analysisedData.UtilityNames == null && energyAnalyzer != null && energyAnalyzer.IsEnginAlive)
            {
                _analysisedData.UtilityNames = DataExtractor.ExtractData(BackDoorMessageTypeEnum.UtilityNames) as IList<string>;
            }

            //if the name can't be extracted from the engine, exit
            if (_analysisedData == null || _analysisedData.UtilityNames == null)
            {
                return;
            }

            // Reapplies stored ΔTmin edits after a refresh. It runs only on a refresh with
            // unchanged topology, no single-utility edit, and a stored list as long as the name
            // list. Where the current lookup differs from the stored value, the stored value is
            // written back into the caller or default list and sent on through SetUtilMinDelta.
            for (var i = 0; i < _analysisedData.UtilityNames.Count; i++)
            {
                if (((DataExtractorForSavingPotentials)DataExtractor).isRefresh && !energyAnalyzer.HasTopologyChanged &&
                    specifiedUtilityName == null && _storedUtilDTMin.Count == _analysisedData.UtilityNames.Count)
                {
                    // specifiedUtilityName is null in this branch, so the comparison yields the
                    // lookup value for every non-null name.
                    var utilMinDi = String.Compare(_analysisedData.UtilityNames[i], specifiedUtilityName) == 0
                                 ? specifiedUtilDeltaT : deltaMinTemperature(_analysisedData.UtilityNames[i]);

                    if (utilMinDi != _storedUtilDTMin[i])
                    {
                        var bUpdate = false;
                        utilMinDi = _storedUtilDTMin[i];
                        for (var j = 0; j < _deltaTemperatures.Count; j++)
                        {
                            if (string.Compare(_analysisedData.UtilityNames[i], _namesOfUtility[j]) == 0)
                            {
                                _deltaTemperatures[j] = utilMinDi;
                                bUpdate = true;
                            }
                        }
                        if (!bUpdate)
                        {
                            for (var j = 0; j < _defaultDeltaTemperatures.Count; j++)
                            {
                                if (string.Compare(_analysisedData.UtilityNames[i], _defaultNamesOfUtility[j]) == 0)
                                {
                                    _defaultDeltaTemperatures[j] = utilMinDi;
                                    bUpdate = true;
                                }
                            }
                        }
                        // SetUtilMinDelta runs a full rebuild with this utility named, and that
                        // nested pass skips this loop because its specifiedUtilityName is set, so
                        // the restore goes only one level deep. Each utility whose value differs
                        // triggers its own rebuild.
                        SetUtilMinDelta(_analysisedData.UtilityNames[i], utilMinDi);
                    }
                }
            }

            // The carbon fee from the simulator parameters, converted to double; below it is
            // multiplied by 365·24·3600 = 31,536,000 seconds per year.
            var costPricePerTerrajoules = Convert.ToDouble(hysysParameters.CarbonFee);

            for (var i = 0; i < _analysisedData.UtilityNames.Count; i++)
            {
                // One row per engine name, in engine order, with OriginalOrder counted from 1. GHG
                // coefficient and ΔTmin come from the lookups when the caller lists exist and from
                // the engine lists otherwise; the edited utility takes the edited ΔTmin first.
                // Every row gets SetUtilMinDelta as its ΔTmin callback.
                var utility = new UtilityInformation
                {
                    Name = _analysisedData.UtilityNames[i],
                    UtilityStatus = _analysisedData.UtilityStatus != null && i < _analysisedData.UtilityStatus.Count ? _analysisedData.UtilityStatus[i] : "",
                    UtilInletTemp = _analysisedData.UtilityInletTemps != null && i < _analysisedData.UtilityInletTemps.Count ? _analysisedData.UtilityInletTemps[i] : double.NaN,
                    UtilOutletTemp = _analysisedData.UtilityOutletTemps != null && i < _analysisedData.UtilityOutletTemps.Count ? _analysisedData.UtilityOutletTemps[i] : double.NaN,
                    TargetFlow = _analysisedData.UtilityTargetMassFlows != null && i < _analysisedData.UtilityTargetMassFlows.Count ? _analysisedData.UtilityTargetMassFlows[i] : defaultNA,
                    Current = _analysisedData.UtilityHeatFlows != null && i < _analysisedData.UtilityHeatFlows.Count ? _analysisedData.UtilityHeatFlows[i] : defaultNA,
                    Target = _analysisedData.UtilityTargets != null && i < _analysisedData.UtilityTargets.Count ? _analysisedData.UtilityTargets[i] : defaultNA,
                    CostIndices = _analysisedData.UtilityCostIndices != null && i < _analysisedData.UtilityCostIndices.Count ? _analysisedData.UtilityCostIndices[i] : defaultNA,
                    UtilityType = (UtilityType)(_analysisedData.UtilityTypes != null && i < _analysisedData.UtilityTypes.Count ? _analysisedData.UtilityTypes[i] : -1),
                    ValueUnitConvert = unitConverter,
                    GHGEmissionCoefficient = _gHGEmissionCoefficients != null ? gHGEmissionCoefficient(_analysisedData.UtilityNames[i]) :
                                        _analysisedData.UtilityGHGCoefficients != null && i < _analysisedData.UtilityGHGCoefficients.Count ? _analysisedData.UtilityGHGCoefficients[i] : defaultNA,
                    DeltaMinTemperature = String.Compare(_analysisedData.UtilityNames[i], specifiedUtilityName) == 0
                                             ? specifiedUtilDeltaT : _deltaTemperatures != null ? deltaMinTemperature(_analysisedData.UtilityNames[i]) :
                                             _analysisedData.UtilityDTMins != null && i < _analysisedData.UtilityDTMins.Count ? _analysisedData.UtilityDTMins[i] : defaultNA,
                    SetUtilityDeltaTemperature = SetUtilMinDelta,
                    OriginalOrder = i + 1
                };
                // Percentage saving signed by the cost index: current 200, target 150 and index
                // 2.5 give (200 − 150) / 200 · 100 = 25, and index -2.5 gives -25. An index within
                // 1e-12 of zero, or a current of 0, gives 0.
                utility.CostIndicesPercentage =
                    ((utility.CostIndices == 0 || Math.Abs(utility.CostIndices) < 1e-12) ? 0 : 1)
                    * (utility.CostIndices < 0 ? -1 : 1)
                    * (utility.Current == 0 ? 0 : (utility.Current - utility.Target) / utility.Current * 100);
                // Yearly carbon saving is the GHG difference times the fee times 31,536,000: a
                // difference of 0.002 and a fee of 10 give 630,720. A fee of 0 gives 0 directly.
                utility.CarbonCostSavingsPerYear = costPricePerTerrajoules == 0
                                                       ? 0
                                                       : (utility.GHGCurrent - utility.GHGTarget) *
                                                         costPricePerTerrajoules * 365 * 24 * 3600;
                // Percent of current GHG: current 0.01 and target 0.008 give 20. A zero fee or a
                // zero current gives 0.
                utility.CarbonCostSavingsPercent = costPricePerTerrajoules == 0 || utility.GHGCurrent == 0
                                                       ? 0
                                                       : (utility.GHGCurrent - utility.GHGTarget) / utility.GHGCurrent *
                                                         100;
                // Rows with a status get a tooltip, and the last such row of each type is
                // remembered for the matching total's tooltip: ProcessStream rows feed the hot
                // total, Utility rows the cold total.
                if (!String.IsNullOrEmpty(utility.UtilityStatus))
                {
                    utility.UtilityStatusToolTip = GenerateUtilStatusToolTip(utility.Name, utility.UtilityStatus,
                                                                             utility.UtilityType,
                                                                             utility.UtilInletTemp,
                                                                             utility.UtilOutletTemp);
                    if (utility.UtilityType == UtilityType.ProcessStream)
                    {
                        sCurrentHotInletTemp = utility.UtilInletTemp;
                        sCurrentHotOutletTemp = utility.UtilOutletTemp;
                        sCurrentHotUtilName = utility.Name;
                    }
                    if (utility.UtilityType == UtilityType.Utility)
                    {
                        sCurrentColdInletTemp = utility.UtilInletTemp;
                        sCurrentColdOutletTemp = utility.UtilOutletTemp;
                        sCurrentColdUtilName = utility.Name;
                    }
                }
                if (!((DataExtractorForSavingPotentials)DataExtractor).isRefresh && _storedUtilDTMin.Count <= i) //only store the value in the first time, since when refresh now, the value is being updated by the user
                {
                    _storedUtilDTMin.Add(utility.DeltaMinTemperature);
                }
                // For the edited utility: flag the row, overwrite its stored ΔTmin, and write the
                // value into every caller entry with that name, or into the default entries when
                // the caller list has none.
                if (specifiedUtilityName != null && String.Compare(_analysisedData.UtilityNames[i], specifiedUtilityName) == 0)
                {
                    utility.IsTMinChanged = true;
                    var bUpdate = false;
                    if (_storedUtilDTMin != null && i < _storedUtilDTMin.Count)
                    {
                        _storedUtilDTMin[i] = utility.DeltaMinTemperature;
                    }
                    for (var j = 0; j < _deltaTemperatures.Count; j++)
                    {
                        if (String.Compare(specifiedUtilityName, _namesOfUtility[j]) == 0)
                        {
                            _deltaTemperatures[j] = utility.DeltaMinTemperature;
                            bUpdate = true;
                        }
                    }
                    if (!bUpdate)
                    {
                        for (var j = 0; j < _defaultDeltaTemperatures.Count; j++)
                        {
                            if (String.Compare(specifiedUtilityName, _defaultNamesOfUtility[j]) == 0)
                            {
                                _defaultDeltaTemperatures[j] = utility.DeltaMinTemperature;
                                bUpdate = true;
                            }
                        }
                    }
                }

                // These engine lists are indexed without length checks, so each must cover every
                // name. The cost index is weighted once by current heat flow and once by target,
                // and those two sums give the group percentage below.
                if (_analysisedData.UtilityTypes[i] == 0)
                {
                    totalColdUtilities.Add(utility);
                    totalColdHeatFlow += _analysisedData.UtilityHeatFlows[i];
                    totalColdTargetHeatFlow += _analysisedData.UtilityTargets[i];
                    totalColdCost += utility.CostIndicesAbsoluteCost;
                    totalColdCostIndices += utility.CostIndices * _analysisedData.UtilityHeatFlows[i];
                    totalColdCostSaving += utility.CostIndices * _analysisedData.UtilityTargets[i];
                    totalColdGHGCurrent += utility.GHGCurrent;
                    totalColdGHGTarget += utility.GHGTarget;
                }
                else
                {
                    totalHotUtilities.Add(utility);
                    totalHotHeatFlow += _analysisedData.UtilityHeatFlows[i];
                    totalHotTargetHeatFlow += _analysisedData.UtilityTargets[i];
                    totalHotCost += utility.CostIndicesAbsoluteCost;
                    totalHotCostIndices += utility.CostIndices * _analysisedData.UtilityHeatFlows[i];
                    totalHotCostSaving += utility.CostIndices * _analysisedData.UtilityTargets[i];
                    totalHotGHGCurrent += utility.GHGCurrent;
                    totalHotGHGTarget += utility.GHGTarget;
                }
            }

            var locCurrent = (string)DataExtractor.ExtractData(BackDoorMessageTypeEnum.ToolTipTotalColdUtilityStatus);
            var locTarget = (string)DataExtractor.ExtractData(BackDoorMessageTypeEnum.ToolTipTotalHotUtilityStatus);
            // The four-space prefix indents the total names, and ReFixUtilityDTMin recognises
            // total rows by this exact prefixed text.
            var spaces = "    ";

            if (totalHotUtilities.Count > 0)
            {
                // Hot total from the hot sums, typed -1 with TargetFlow -1. Its percentage is (Σ
                // index·current − Σ index·target) / |Σ index·current| · 100: index 2, current 100,
                // target 80 plus index 1, current 50, target 50 give (250 − 210) / 250 · 100 = 16.
                var totalHotItem = new UtilityInformation
                {
                    Name = spaces + UIResources.Total_Hot_Utilities,
                    UtilityStatus = locCurrent,
                    TargetFlow = -1,
                    Current = totalHotHeatFlow,
                    Target = totalHotTargetHeatFlow,
                    UtilityType = (UtilityType)(-1),
                    ValueUnitConvert = unitConverter,
                    CostIndicesAbsoluteCost = totalHotCost,
                    GHGCurrent = totalHotGHGCurrent,
                    GHGTarget = totalHotGHGTarget,
                    CarbonCostSavingsPerYear = (totalHotGHGCurrent - totalHotGHGTarget) * costPricePerTerrajoules * 365 * 24 * 3600,
                    CarbonCostSavingsPercent = totalHotGHGCurrent == 0 || costPricePerTerrajoules == 0 ? 0 : (totalHotGHGCurrent - totalHotGHGTarget) / totalHotGHGCurrent * 100,
                    CostIndicesPercentage = (totalHotCostIndices - totalHotCostSaving) / Math.Abs(totalHotCostIndices) * 100
                };
                // The tooltip uses the last hot row with a status remembered above and the
                // ProcessStream wording.
                totalHotItem.UtilityStatusToolTip = GenerateUtilStatusToolTip(sCurrentHotUtilName,
                                                                              totalHotItem.UtilityStatus,
                                                                              UtilityType.ProcessStream,
                                                                              sCurrentHotInletTemp, sCurrentHotOutletTemp);
                totalHotUtilities.Add(totalHotItem);
            }
            if (totalColdUtilities.Count > 0)
            {
                // The cold total is built the same way from the cold sums and gets the Utility
                // wording for its tooltip.
                var totalColdItem = new UtilityInformation
                {
                    Name = spaces + UIResources.Total_Cold_Utilities,
                    UtilityStatus = locTarget,
                    TargetFlow = -1,
                    Current = totalColdHeatFlow,
                    Target = totalColdTargetHeatFlow,
                    UtilityType = (UtilityType)(-1),
                    ValueUnitConvert = unitConverter,
                    CostIndicesAbsoluteCost = totalColdCost,
                    GHGCurrent = totalColdGHGCurrent,
                    GHGTarget = totalColdGHGTarget,
                    CarbonCostSavingsPerYear = (totalColdGHGCurrent - totalColdGHGTarget) * costPricePerTerrajoules * 365 * 24 * 3600,
                    CarbonCostSavingsPercent = totalColdGHGCurrent == 0 || costPricePerTerrajoules == 0 ? 0 : (totalColdGHGCurrent - totalColdGHGTarget) / totalColdGHGCurrent * 100,
                    CostIndicesPercentage = (totalColdCostIndices - totalColdCostSaving) / Math.Abs(totalColdCostIndices) * 100
                };

                totalColdItem.UtilityStatusToolTip = GenerateUtilStatusToolTip(sCurrentColdUtilName,
                                                                              totalColdItem.UtilityStatus,
                                                                              UtilityType.Utility,
                                                                              sCurrentColdInletTemp, sCurrentColdOutletTemp);
                totalColdUtilities.Add(totalColdItem);
            }
            // The hot list object becomes the new static collection and the cold rows are
            // appended, giving hot rows, hot total, cold rows, cold total. The previous collection
            // object is replaced, not changed.
            _utilityCollection = totalHotUtilities;
            foreach (UtilityInformation item in totalColdUtilities)
            {
                _utilityCollection.Add(item);
            }
        }

        /// <summary>
        /// Maps the status text to a localized tooltip by row type. "Cross pinch" adds a pinch
        /// temperature, the hot one for ProcessStream and the cold one for Utility, converted and
        /// printed with one decimal plus the user unit label, so 120.46 shows as "120.5". Any other
        /// status, or any other type, gives null.
        /// </summary>
        private string GenerateUtilStatusToolTip(string utilName, string utilStatusType, UtilityType enumType, double inletTemp, double outletTemp)
        {
            String utilityToolTip = null;
            // Both pinch temperatures are read from the engine on every call, even when the status
            // needs neither.
            var minHotUtilTemp = (double)DataExtractor.ExtractData(BackDoorMessageTypeEnum.ProcessPinchTemperature);
            var minColdUtilTemp = (double)DataExtractor.ExtractData(BackDoorMessageTypeEnum.UtilityPinchTemperature);
            var unitConverter = UnitValueFactory.Create(_valueUnit);
            var minHotUtilTempToolTip = ((double)unitConverter.Convert(minHotUtilTemp, PropertyEnum.Temperature)).ToString("F1", CultureInfo.CurrentCulture) + SystemUnit_Label.Instance.TempUserUnit;
            var minColdUtilTempToolTip = ((double)unitConverter.Convert(minColdUtilTemp, PropertyEnum.Temperature)).ToString("F1", CultureInfo.CurrentCulture) + SystemUnit_Label.Instance.TempUserUnit;

            if (utilStatusType == "Sufficient")
            {
                if (enumType == UtilityType.ProcessStream)
                {
                    utilityToolTip = UIResources.HotUtilStatus_Sufficient;
                }
                if (enumType == UtilityType.Utility)
                {
                    utilityToolTip = UIResources.ColdUtilStatus_Sufficient;
                }
            }
            else if (utilStatusType == "Insufficient")
            {
                if (enumType == UtilityType.ProcessStream)
                {
                    utilityToolTip = String.Format(CultureInfo.CurrentCulture,
                                                      UIResources.HotUtilStatus_Insufficient,
                                                      utilName);
                }
                if (enumType == UtilityType.Utility)
                {
                    utilityToolTip = String.Format(CultureInfo.CurrentCulture,
                                                      UIResources.ColdUtilStatus_Insufficient,
                                                      utilName);
                }
            }
            else if (utilStatusType == "Cross pinch")
            {
                if (enumType == UtilityType.ProcessStream)
                {
                    utilityToolTip = String.Format(CultureInfo.CurrentCulture,
                                                      UIResources.HotUtilStatus_CrossPinch,
                                                      utilName, minHotUtilTempToolTip);
                }
                if (enumType == UtilityType.Utility)
                {
                    utilityToolTip = String.Format(CultureInfo.CurrentCulture,
                                                      UIResources.ColdUtilStatus_CrossPinch,
                                                      utilName, minColdUtilTempToolTip);
                }
            }
            else
            {
                utilityToolTip = null;
            }

            return utilityToolTip;
        }

        /// <summary>
        /// Refresh the cost and user interface results based on the input
        /// </summary>
        /// <param name="utilityName">Utility name for which Minimum Temperature change is initiated</param>
        /// <param name="deltaTemperature">Minimum Temperature to be changed in the HYSYS</param>
        private void SetUtilMinDelta(String utilityName, Double deltaTemperature)
        {
            // Finds the engine position of the utility; with no match, i ends equal to the name
            // count and that value goes into the message.
            var i = 0;
            for (; i < _analysisedData.UtilityNames.Count; i++)
            {
                if (String.Compare(utilityName, _analysisedData.UtilityNames[i]) == 0)
                    break;
            }
            // Only the first caller entry with this name is updated, and only when the ΔTmin list
            // reaches that position.
            for (var j = 0; j < _namesOfUtility.Count; j++)
            {
                if (String.Compare(utilityName, _namesOfUtility[j]) == 0)
                {
                    if (_deltaTemperatures.Count <= j)
                        break;
                    _deltaTemperatures[j] = deltaTemperature;
                    break;
                }
            }

            // The value goes to the application wrapper and then to the engine; the message path
            // carries the UtilityDTmin message number and the engine position, e.g. position 3
            // ends in ".3". Invariant culture keeps the path independent of the user's culture.
            Container.Resolve<IApplicationWrapper>().SetUtilityDeltaTMin(utilityName, deltaTemperature);

            DataExtractor.SendBackDoorMessage(
                String.Format(CultureInfo.InvariantCulture, ":DeltaTemp.{0}.{1}",
                                                              (int)BackDoorMessageTypeEnum.UtilityDTmin, i),
                deltaTemperature, BackDoorVariableMessageTypeEnum.Real);

            var energyAnalyzer = Container.Resolve<IEnergyAnalysis>() as StartEnergyAnalysis;

            if (energyAnalyzer != null)
            {
                // The unit system is reloaded before the rebuild so the new rows use the
                // analyzer's current units.
                _valueUnit = energyAnalyzer.ValueUnit;
            }
            // Rebuilds with this utility named, which marks its row as changed and keeps the
            // stored ΔTmin list instead of resetting it.
            GetAndPublishRelevantData(true, utilityName, deltaTemperature);
        }

        /// <summary>
        /// Set the process stream delta t min temperature
        /// </summary>
        /// <param name="differMinTemperature">differMinTemperature</param>
        /// <returns></returns>
        private Boolean SetMinimumDeltaT(double differMinTemperature)
        {
            // Given to UtilityView as its global ΔTmin callback. It sends the value to the engine,
            // then rebuilds using the global ΔTmin the cached view holds.
            try
            {
                DataExtractor.SendBackDoorMessage(":DeltaTemp.1", differMinTemperature, BackDoorVariableMessageTypeEnum.Real);

                UtilityView view = null;
                var resolver = Container.Resolve<IDataResolver>();
                if (resolver != null)
                {
                    // The view is read under _projectKey, the same key it was written under.
                    view = resolver.ResolveData<UtilityView>(DataMoniker.BuildMoniker(DataMonikerType.UtilityView, _projectKey));

                }
                var energyAnalyzer = Container.Resolve<IEnergyAnalysis>() as StartEnergyAnalysis;
                // Without a cached view or a resolvable analyzer the value is only sent, and the
                // method still returns true.
                if (view != null && energyAnalyzer != null)
                {
                    _valueUnit = energyAnalyzer.ValueUnit;
                    GetAndPublishRelevantData(true, null, -1, view.GlobalMinDeltaTemperature);

                }
            }
            catch (Exception exception)
            {
                // Any exception from sending, resolving or rebuilding makes the result false.
                var msg = exception.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// data in cache-->database
        /// </summary>
        /// <param name="state"></param>
        public override void Save(object state)
        {
            // A key that is not a non-empty string does nothing.
            if (string.IsNullOrEmpty(state as string) == true)
            {
                return;
            }
            // Each of the three entries is resolved under the key and written back under the same
            // moniker, as resolved.
            var data = state.ToString();
            var utilityInformation = DataResolver.ResolveData<Collection<UtilityInformation>>(DataMoniker.BuildMoniker(DataMonikerType.UtilityCollection, data));
            DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.UtilityCollection, data), utilityInformation);
            var ueView = DataResolver.ResolveData<UtilityView>(DataMoniker.BuildMoniker(DataMonikerType.UtilityView, data));
            DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.UtilityView, data), ueView);
            var heView = DataResolver.ResolveData<SurfaceAreanBaseViewCollection>(DataMoniker.BuildMoniker(DataMonikerType.SurfaceAreanBaseViewCollection, data));
            DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.SurfaceAreanBaseViewCollection, data), heView);
        }

        /// <summary>
        /// DataBase--->cache
        /// </summary>
        /// <param name="state"></param>
        public override void Restore(object state)
        {
            if (string.IsNullOrEmpty(state as string) == true)
            {
                return;
            }
            var data = state.ToString();

            // The loaded collection replaces the static one shared by every instance, and the
            // total rows get their ΔTmin set to -1000 before anything else reads it.
            _utilityCollection = DataResolver.ResolveData<Collection<UtilityInformation>>(DataMoniker.BuildMoniker(DataMonikerType.UtilityCollection, data));
            ReFixUtilityDTMin(_utilityCollection);


            // The old view supplies only its pinch temperature in internal units. A new view is
            // built around the restored collection with this instance's SetMinimumDeltaT callback,
            // without the global ΔTmin argument that GetAndPublishRelevantData passes.
            var ueView = DataResolver.ResolveData<UtilityView>(DataMoniker.BuildMoniker(DataMonikerType.UtilityView, data));
            var pPT = Container.Resolve<HYSYSParameters>().OperationHoursPerYear;
            var ueViewNew = new UtilityView(_utilityCollection, SetMinimumDeltaT, null, pPT)
            {
                ProcessPinchTemperature = ueView.PPTempInternalUnits
            };
            DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.UtilityView, data), ueViewNew);
            DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.UtilityCollection, data), _utilityCollection);


            var surface = DataResolver.ResolveData<SurfaceAreanBaseViewCollection>(DataMoniker.BuildMoniker(DataMonikerType.SurfaceAreanBaseViewCollection, data));
            if (surface != null)
            {
                foreach (var heating in surface)
                {
                    // Restored exchanger views get this instance's three U callbacks, the same
                    // ones ProceedHeatExchangers attaches to new rows, so U changes on restored
                    // rows reach this object and its key.
                    heating.RegisterUMethods(SetOverallUBySimSpec, ResetOverallUByAEA, SetOverallUByUserSpec);
                }
            }
        }

        /// <summary>
        /// The parameter hides the static field of the same name, so the rows changed are those of
        /// the collection passed in. Rows are recognised only by the indented total names
        /// FormatRelevantData gives them, so the resource texts must match those used when the rows
        /// were built.
        /// </summary>
        private void ReFixUtilityDTMin(Collection<UtilityInformation> _utilityCollection)
        {
            var spaces = "    ";
            if (_utilityCollection != null && _utilityCollection.Count > 0)
            {
                for (var i = 0; i < _utilityCollection.Count; i++)
                {
                    var itemRow = _utilityCollection[i];
                    if (itemRow.Name == spaces + UIResources.Total_Cold_Utilities || itemRow.Name == spaces + UIResources.Total_Hot_Utilities)
                    {
                        // Only the two total rows change; utility rows keep their restored ΔTmin.
                        _utilityCollection[i].DeltaMinTemperature = -1000;
                    }
                }
            }
        }
        #endregion
    }
}

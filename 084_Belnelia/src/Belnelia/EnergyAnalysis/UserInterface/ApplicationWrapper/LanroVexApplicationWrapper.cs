/*
 * Connects an energy-analysis view to a simulator case, which it reads and writes through a
 * CxsCase and a CxsDataProvider resolved from a Unity container. SyncWithSimulatorUnits copies
 * unit conversion factors and unit labels into shared holders. Start refreshes the data cache and
 * sorts the utilities into hot and cold lists. It also builds per-utility arrays and one
 * HYSYSEnergyStream per block utility slot, then hands all of these to the resolved
 * HYSYSParameters. The streams hold references to this object's arrays and lists, so Start's
 * utility pass must finish before PopulateUtilityTable runs. Edits flow back through callbacks:
 * SetUtilityID writes a block's utility input and SendDataToLanroVex writes the carbon fee, while
 * navigation and add-new requests go out as published events.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;

namespace Belnelia.EnergyAnalysis.UserInterface.ApplicationWrapper
{
    /// <summary>
    /// Keeps its state in instance fields filled by Start and read by the callbacks it gives to
    /// each energy stream, so one instance serves one loaded case.
    /// </summary>
    class LanroVexApplicationWrapper : IApplicationWrapper
    {
        /// <summary>
        /// Used to resolve the case, data provider, event aggregator, parameters and agent whenever
        /// they are needed, rather than holding every service.
        /// </summary>
        IUnityContainer _container;
        CxsCase _cxsCase;
        CxsDataProvider _dataProvider;
        /// <summary>
        /// Minimum approach temperature per utility, filled by Start. Every energy stream created
        /// afterwards receives this same array instance as UtilDeltaT.
        /// </summary>
        double[] dblDeltaMin;
        /// <summary>
        /// Inlet temperature per utility in C, set to NaN where the input is missing, and possibly
        /// overwritten from output values during classification.
        /// </summary>
        double[] dblInletTemp;
        /// <summary>
        /// Outlet temperature per utility in C, filled by the same rules as the inlet array.
        /// </summary>
        double[] dblOutletTemp;
        /// <summary>
        /// Holds the ';'-split sub-flowsheet list from the most recent Start.
        /// </summary>
        string[] _saSubFlowsheets;

        /// <summary>
        /// Reads each quantity's factor by asking the simulator to convert the value 1.0 from a
        /// fixed metric unit into the user's unit, so the result is a multiplier. For example, if
        /// the user's power unit is W, 1 kW comes back as 1000.
        /// </summary>
        public void SyncWithSimulatorUnits()
        {
            // Re-resolves both services, so the calls below use whatever instances the container
            // holds now, not those captured by the constructor.
            _cxsCase = _container.Resolve<CxsCase>();
            _dataProvider = _container.Resolve<CxsDataProvider>();

            //get simulator unit
            //calclulate.
            object oValue = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GRConvertValueToUserUnit", "ENTHALPY-FLO", "kW", 1.0);
            // The unboxing cast throws if the action returns null or anything other than a boxed
            // double; the same holds for each conversion below.
            SystemUnit_conversionFactors.KWToUserUnit = (double)oValue; //1 Kw * KWToUserUnit convert to useruint.

            oValue = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GRConvertValueToUserUnit", "MASS-FLOW", "kg/sec", 1.0);
            SystemUnit_conversionFactors.KgpersToUserUnit = (double)oValue; // 1 Kg/Sec * KgpersToUserUnit convert to user unit.

            oValue = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GRConvertValueToUserUnit", "TEMPERATURE", "C", 1.0);
            SystemUnit_conversionFactors.TempCToUserUnit = (double)oValue; //1 Celius * TempCToUserUnit convert to user unit.

            // Besides the scale factor read just above, the temperature unit is queried for a pair
            // of coefficients, since a temperature scale change can carry an offset as well as a
            // scale.
            oValue = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GRInqUserUnitConvFactors", "TEMPERATURE", "C");
            object[] objValues = oValue as object[];
            // If the result is not a two-element array, TempCToUserUnitA and TempCToUserUnitB keep
            // whatever values they held before.
            if (objValues.Length == 2)
            {
                double dblA = (double)objValues[0];
                double dblB = (double)objValues[1];
                SystemUnit_conversionFactors.TempCToUserUnitA = dblA;
                SystemUnit_conversionFactors.TempCToUserUnitB = dblB;
            }

            // A temperature difference has no offset, so it gets its own single factor, separate
            // from the absolute temperature factor.
            oValue = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GRConvertValueToUserUnit", "DELTA-T", "DELTA-C", 1.0);
            SystemUnit_conversionFactors.DeltaTempCToUserUnit = (double)oValue; //1 Celius * DeltaTempCToUserUnit convert to user unit.

            oValue = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GRConvertValueToUserUnit", "AREA", "sqm", 1.0);
            SystemUnit_conversionFactors.M2ToUserUnit = (double)oValue; // 1*M2ToUserUnit convert to user unit.

            oValue = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GRConvertValueToUserUnit", "FISCAL", "$", 1.0);
            SystemUnit_conversionFactors.DollarToUserUnit = (double)oValue; //1* SystemUnit_conversionFactors.DollarToUserUnit convert to user uint.

            oValue = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GRConvertValueToUserUnit", "UA", "kJ/sec-K", 1.0);
            SystemUnit_conversionFactors.OverallUAToUserUnit = (double)oValue;

            oValue = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GRConvertValueToUserUnit", "HEAT-TRANS-C", "kJ/sec-sqm-C", 1.0);
            SystemUnit_conversionFactors.OverallHTCToUserUnit = (double)oValue;

            oValue = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GRConvertValueToUserUnit", "UNIT-PRICE", "$/kg", 1.0);
            SystemUnit_conversionFactors.CostMassRateToUserUnit = (double)oValue;

            // From here on the code reads label strings rather than factors. They are stored on
            // the SystemUnit_Label singleton for display, and ToString throws if the action
            // returns null.
            oValue = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GRInqUserUnit", "ENTHALPY-FLO");
            SystemUnit_Label.Instance.EnthalpyUserUnit = oValue.ToString();

            oValue = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GRInqUserUnit", "MASS-FLOW");
            SystemUnit_Label.Instance.MassflowUserUnit = oValue.ToString();

            oValue = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GRInqUserUnit", "TEMPERATURE");
            SystemUnit_Label.Instance.TempUserUnit = oValue.ToString();

            oValue = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GRInqUserUnit", "DELTA-T");
            SystemUnit_Label.Instance.DeltaTempUserUnit = oValue.ToString();

            oValue = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GRInqUserUnit", "AREA");
            SystemUnit_Label.Instance.AreaUserUnit = oValue.ToString();

            oValue = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GRInqUserUnit", "COST-RATE");
            SystemUnit_Label.Instance.CostRateUserUnit = oValue.ToString();

            oValue = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GRInqUserUnit", "UNIT-PRICE");
            SystemUnit_Label.Instance.UnitPriceUserUnit = oValue.ToString();

            oValue = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GRInqUserUnit", "FISCAL");
            SystemUnit_Label.Instance.FiscalUserUnit = oValue.ToString();
            // The yearly cost-rate label is derived from the fiscal unit. For example, "$" becomes
            // "$/Yr".
            SystemUnit_Label.Instance.CostYearlyRateUnit = oValue.ToString() + "/Yr";

            oValue = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GRInqUserUnit", "UA");
            SystemUnit_Label.Instance.OverallUAUserUnit = oValue.ToString();

            oValue = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GRInqUserUnit", "HEAT-TRANS-C");
            SystemUnit_Label.Instance.OverallHTCUserUnit = oValue.ToString();
        }


        /// <summary>
        /// Refreshes data, reads sub-flowsheets, blocks and utilities, derives the per-utility
        /// factors, approach temperatures and hot/cold classes, then builds the stream table and
        /// writes everything onto HYSYSParameters. When updateTree is null or true, it ends by
        /// publishing a tree rebuild.
        /// </summary>
        public void Start(string filePath, bool? updateTree)
        {
            // The cache is refreshed first so that every BatchGet below reads current simulator
            // values rather than stale cached ones.
            if (_dataProvider != null)
            {
                _dataProvider.UpdateDataCache();
            }

            //topology changed
            int? nTopologyFlag = CxsConverter.ValueToInt32(_cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GetTopologyChangedFlag"));

            //Model name and blocks information 
            string strSubFlowsheets = _cxsCase.InvokeAction("Top.appModelV8.Energy Analysis", "GetEASubflowsheets") as string;
            // Split always returns at least one element. An empty string gives one empty entry,
            // which the loops below skip.
            string[] saSubFlowsheets = _saSubFlowsheets = strSubFlowsheets.Split(';');

            //Utility names 
            string[] saBlocks = (_cxsCase.InvokeAction("Top.appModelV8.Energy Analysis", "GetEABlocksWithUtilities") as string).Split(';');

            string[] saUtilityNames = (_cxsCase.InvokeAction("Top.appModelV8.Energy Analysis", "GetEAUtilityNames") as string).Split(';');

            // Stays null only if no utility array is built, in which case UtilityFactors is set to
            // null.
            double[] dblUtilityFactors = null;

            if (saUtilityNames.Length > 0)
            {
                dblUtilityFactors = new double[saUtilityNames.Length];
                // i counts only non-empty names. An empty name is skipped before ++i, so later
                // utilities take the next slot, and unused trailing slots keep the default 0.
                int i = 0;
                foreach (string sUtility in saUtilityNames)
                {
                    if (string.IsNullOrEmpty(sUtility))
                    {
                        continue;
                    }

                    //Utility Factors 
                    string sUtilityCO2Factor = "Top.appModel.Utilities." + sUtility + ".Input.CO2FACTOR";
                    // The factor is read in kg/kJ, and a missing value becomes 0.
                    double? dblUtilityFactor = CxsConverter.ValueToDouble(_dataProvider.BatchGet(sUtilityCO2Factor, "value", "kg/kJ"));
                    dblUtilityFactors[i] = (dblUtilityFactor.HasValue && dblUtilityFactor.HasValue) ? dblUtilityFactor.Value : 0;

                    string sFlag = "Top.appModel.Utilities." + sUtility + ".Input.EFFICIENCY";
                    string sCO2Path = "Top.appModel.Utilities." + sUtility + ".Input.CALCCO2";

                    var effVal = CxsConverter.ValueToDouble(_dataProvider.BatchGet(sFlag, "value", null));
                    var calculateFlag = CxsConverter.ValueToString(_dataProvider.BatchGet(sCO2Path, "value"));

                    // A factor is kept only when CALCCO2 is exactly "YES"; otherwise it is forced
                    // to 0. When kept, it is divided by the efficiency. For example, 0.00006 kg/kJ
                    // at efficiency 0.6 gives 0.0001 kg/kJ.
                    if (calculateFlag == "YES")
                    {
                        // A zero efficiency gives a factor of 0 rather than dividing by zero, and
                        // a missing efficiency divides by 1, which leaves the factor unchanged.
                        if (effVal.HasValue && effVal.Value == 0)
                        {
                            dblUtilityFactors[i] = 0.0;
                        }
                        else
                        {
                            dblUtilityFactors[i] = dblUtilityFactors[i] / ((effVal.HasValue && effVal.HasValue) ? effVal.Value : 1);
                        }
                    }
                    else
                    {
                        dblUtilityFactors[i] = 0.0;
                    }

                    ++i;
                }
            }

            ////Delta min Temperature
            if (saUtilityNames.Length > 0)
            {
                // Built as a fresh array on each Start. Streams created by an earlier Start keep
                // the old array, but PopulateUtilityTable rebuilds all streams later in this call.
                dblDeltaMin = new double[saUtilityNames.Length];
                int i = 0;

                foreach (string sUtility in saUtilityNames)
                {
                    if (string.IsNullOrEmpty(sUtility))
                    {
                        continue;
                    }

                    string sUtilityDeltaMin = "Top.appModel.Utilities." + sUtility + ".Input.MIN_TAPP";
                    double? dblUtilityFactor = CxsConverter.ValueToDouble(_dataProvider.BatchGet(sUtilityDeltaMin, "value", "C"));
                    // A missing MIN_TAPP falls back to 25 in C.
                    dblDeltaMin[i] = (dblUtilityFactor.HasValue && dblUtilityFactor.HasValue) ? dblUtilityFactor.Value : 25;
                    ++i;
                }
            }

            //Customize Activated nodes
            if (saUtilityNames.Length > 0)
            {
                // These collections are cleared in place rather than replaced, because energy
                // streams hold references to these same instances as their UtilityTypes.
                _hotUtilities.Clear();
                _coldUlities.Clear();

                dblOutletTemp = new double[saUtilityNames.Length];
                dblInletTemp = new double[saUtilityNames.Length];

                int i = 0;
                foreach (string sUtility in saUtilityNames)
                {
                    if (string.IsNullOrEmpty(sUtility))
                    {
                        continue;
                    }

                    // The *Input* values are the user-entered TIN, TOUT, VFRAC and VFRAC_OUT. The
                    // Output values are the simulator's UTL_* results. Classification prefers the
                    // input temperatures, then the input vapor fractions, then the output
                    // temperatures.
                    double? dblInputOutletTemp = null;
                    double? dblInputInletTemp = null;
                    double? dblInputInletVf = null;
                    double? dblInputOutletVf = null;
                    double? dblInletTempValue = null;
                    double? dblOutletTempValue = null;

                    string sUtilityOutletTemp = "Top.appModel.Utilities." + sUtility + ".Input.TOUT";
                    dblInputOutletTemp = dblOutletTempValue = CxsConverter.ValueToDouble(_dataProvider.BatchGet(sUtilityOutletTemp, "value", "C"));
                    // NaN marks a missing temperature in the array. The classification below
                    // compares array entries only after both inputs are known to have values.
                    dblOutletTemp[i] = (dblOutletTempValue.HasValue && dblOutletTempValue.HasValue) ? dblOutletTempValue.Value : double.NaN;

                    string sUtilityInletTemp = "Top.appModel.Utilities." + sUtility + ".Input.TIN";
                    dblInputInletTemp = dblInletTempValue = CxsConverter.ValueToDouble(_dataProvider.BatchGet(sUtilityInletTemp, "value", "C"));
                    dblInletTemp[i] = (dblInletTempValue.HasValue && dblInletTempValue.HasValue) ? dblInletTempValue.Value : double.NaN;

                    string sUtilityInputOutletVapor = "Top.appModel.Utilities." + sUtility + ".Input.VFRAC_OUT";
                    dblInputOutletVf = CxsConverter.ValueToDouble(_dataProvider.BatchGet(sUtilityInputOutletVapor, "value", "C"));

                    string sUtilityInputInletVapor = "Top.appModel.Utilities." + sUtility + ".Input.VFRAC";
                    dblInputInletVf = CxsConverter.ValueToDouble(_dataProvider.BatchGet(sUtilityInputInletVapor, "value", "C"));

                    string sUtilityInletTemp1 = "Top.appModel.Utilities." + sUtility + ".Output.UTL_IN_TEMP";
                    // dblInletTempValue is reused here, so from this point it holds the output
                    // inlet temperature, not the TIN input.
                    dblInletTempValue = CxsConverter.ValueToDouble(_dataProvider.BatchGet(sUtilityInletTemp1, "value", "C"));
                    var dblOutletTemp1 = CxsConverter.ValueToDouble(_dataProvider.BatchGet("Top.appModel.Utilities." + sUtility + ".Output.UTL_OUT_TEMP", "value", "C"));

                    var dblOutletVapor = CxsConverter.ValueToDouble(_dataProvider.BatchGet("Top.appModel.Utilities." + sUtility + ".Output.UTL_OUT_VFRAC", "value", "C"));
                    var dblInletVapor = CxsConverter.ValueToDouble(_dataProvider.BatchGet("Top.appModel.Utilities." + sUtility + ".Output.UTL_IN_VFRAC", "value", "C"));

                    // When both input temperatures exist, a utility that cools down is hot and one
                    // that warms up is cold. For example, TIN 250 and TOUT 249 gives hot.
                    if (dblInputOutletTemp.HasValue && dblInputInletTemp.HasValue)
                    {
                        if (dblInletTemp[i] != dblOutletTemp[i])
                        {
                            if (dblInletTemp[i] > dblOutletTemp[i])
                            {
                                _hotUtilities.Add(sUtility);
                            }
                            else
                            {
                                _coldUlities.Add(sUtility);
                            }
                        }
                        else
                        {
                            // Equal input temperatures fall back to the vapor fractions: a falling
                            // vapor fraction (condensing, e.g. 1 to 0) is hot, otherwise cold. If
                            // either fraction is missing, the utility goes into neither list.
                            if (dblInputOutletVf.HasValue && dblInputInletVf.HasValue)
                            {
                                if (dblInputInletVf > dblInputOutletVf)
                                {
                                    _hotUtilities.Add(sUtility);
                                }
                                else
                                {
                                    _coldUlities.Add(sUtility);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With the input temperatures incomplete, the vapor fractions decide the
                        // class. Any output temperatures that exist then replace the NaN or input
                        // values in the arrays.
                        if (dblInputOutletVf.HasValue && dblInputInletVf.HasValue)
                        {
                            if (dblInputInletVf > dblInputOutletVf)
                            {
                                _hotUtilities.Add(sUtility);
                            }
                            else
                            {
                                _coldUlities.Add(sUtility);
                            }

                            if (dblInletTempValue.HasValue)
                            {
                                dblInletTemp[i] = dblInletTempValue.Value;
                            }

                            if (dblOutletTemp1.HasValue)
                            {
                                dblOutletTemp[i] = dblOutletTemp1.Value;
                            }
                        }
                        else
                        {
                            // As a last resort, both output temperatures must exist. They are
                            // stored in the arrays and classify the utility the same way, with the
                            // output vapor fractions breaking a tie.
                            if (dblInletTempValue.HasValue && dblOutletTemp1.HasValue)
                            {
                                dblInletTemp[i] = dblInletTempValue.Value;
                                dblOutletTemp[i] = dblOutletTemp1.Value;

                                if (dblInletTempValue.Value > dblOutletTemp1.Value)
                                {
                                    _hotUtilities.Add(sUtility);
                                }
                                else if (dblInletTempValue.Value < dblOutletTemp1.Value)
                                {
                                    _coldUlities.Add(sUtility);
                                }
                                else
                                {
                                    //针对一些composite类型特殊的Utility类型进行处理
                                    if (dblInletVapor.HasValue && dblOutletVapor.HasValue)
                                    {
                                        if (dblInletVapor.Value > dblOutletVapor.Value)
                                        {
                                            _hotUtilities.Add(sUtility);
                                        }
                                        else
                                        {
                                            _coldUlities.Add(sUtility);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    ++i;
                }

                //Add new utility 
                string sAddNewText = UIResources.AddNew;
                _hotUtilities.Add(sAddNewText);
                _coldUlities.Add(sAddNewText);
            }

            //Operation hours
            string OperatingHoursFor1Year = "Top.appModel.Setup.Main.Input.OPER_YEAR";
            double? dbvalue = CxsConverter.ValueToDouble(_dataProvider.BatchGet(OperatingHoursFor1Year, "value", "hr"));

            // -1 marks operating hours that could not be read.
            double dblOperatingHour = (dbvalue.HasValue && dbvalue.HasValue) ? dbvalue.Value : -1;

            //Get plant life
            string sPlantLife = "Top.appModel.Setup.Sim-Options.Input.PLANT_LIFE";
            dbvalue = CxsConverter.ValueToDouble(_dataProvider.BatchGet(sPlantLife, "value", "year"));
            // Plant life falls back to 5 years when unread, and the carbon fee falls back to 0
            // below.
            double dblPlantLife = (dbvalue.HasValue && dbvalue.HasValue) ? dbvalue.Value : 5;

            //Get carbon fee 
            string sCarbonFee = "Top.appModel.Setup.Sim-Options.Input.CARBON_FEE";
            dbvalue = CxsConverter.ValueToDouble(_dataProvider.BatchGet(sCarbonFee, "value", "$/kg"));
            double dblCarbonFee = (dbvalue.HasValue && dbvalue.HasValue) ? dbvalue.Value : 0;

            // Must follow the utility loops: each stream built there captures dblDeltaMin, the
            // temperature arrays and the hot/cold lists filled above.
            PopulateUtilityTable(saBlocks);

            HYSYSParameters hysysParameters = _container.Resolve<HYSYSParameters>();
            hysysParameters.OperatingLifeOfPlant = dblPlantLife;  //Default to all new installations. The default design life for a plant is 5 years.
            hysysParameters.OperationHoursPerYear = dblOperatingHour;  //8760
            hysysParameters.FlowsheetsName = saSubFlowsheets;
            // Always cleared here, since this wrapper talks to the case through CxsCase rather
            // than through a case object on the parameters.
            hysysParameters.SimCase = null;

            hysysParameters.UtilityDeltaMinTemprature = dblDeltaMin;
            hysysParameters.UtilityFactors = dblUtilityFactors;
            hysysParameters.UtilityNames = saUtilityNames;
            hysysParameters.HYSYSFile = filePath;
            //This path includes a the file name or the particular location plus file name so "Report Generator" provider can use the case file to build the report
            hysysParameters.SimulatorName = "lanrovex";

            // Convert.ToBoolean maps any nonzero flag to true, and a null flag (boxed as null) to
            // false.
            hysysParameters.topologyChanged = Convert.ToBoolean(nTopologyFlag);

            hysysParameters.CarbonFee = dblCarbonFee;

            // An empty stream list is published as null rather than as an empty list.
            if (_lstHYSYSEnergyStream != null && _lstHYSYSEnergyStream.Count > 0)
            {
                hysysParameters.EnergyStreams = _lstHYSYSEnergyStream;
            }
            else
            {
                hysysParameters.EnergyStreams = null;
            }

            //function used to communicate between UC and mediator
            hysysParameters.OnDataChanged = SendDataToLanroVex;

            if (hysysParameters.EnergyStreams != null && hysysParameters.EnergyStreams.Count() > 0)
            {
                foreach (HYSYSEnergyStream item in hysysParameters.EnergyStreams)
                {
                    // Every stream gets the full utility name array, including any empty entries,
                    // as its original utility types.
                    item.UtilitiesOriginalTypes = hysysParameters.UtilityNames as IEnumerable<string>;
                }
            }

            // A null updateTree is treated as true, so callers must pass false explicitly to skip
            // the tree rebuild.
            if (updateTree ?? true)
            {
                var eventAggregator = _container.Resolve<IEventAggregator>();
                eventAggregator.GetEvent<UpdateTreeEvent>().Publish(new UpdateTreeEventArgs() { Action = OperationEnum.CreateDefault });
            }
        }

        /// <summary>
        /// Turns an exchanger display name into a tree path and asks the UI to open it in a new
        /// tab. filePath is not read. Examples: "Condenser@B1" gives "Blocks.B1",
        /// "HX1_heat_Exchanger" gives "Blocks.HX1", "S1_Exchanger" gives "Streams.S1", and "SUB.B1"
        /// gives "Blocks.SUB.Blocks.B1".
        /// </summary>
        public void OpenHeatExchangerView(string filePath, string exchangerName)
        {
            string sExchangerName = "";
            string[] saNameParts = null;

            if (exchangerName.Contains("@"))
            {
                // Splits at the first '@' only, so everything after it is kept as the node path.
                // sExchangerName stays empty on this branch, so neither suffix nor dot handling
                // applies.
                saNameParts = exchangerName.Split(new char[] { '@' }, 2);
            }
            else
            {
                sExchangerName = exchangerName;
            }

            string sNodePath = "";
            bool bIsStreamExchanger = false;
            bool bIsHeatExchanger = false;

            if (saNameParts != null && saNameParts.Length > 1)
            {
                sNodePath = saNameParts[1];
            }
            else if (sExchangerName.EndsWith("_heat_Exchanger"))
            {
                // Cuts at the first underscore. For example, "HX1_heat_Exchanger" becomes "HX1"; a
                // name with more underscores is cut at the first one.
                sNodePath = sExchangerName.Substring(0, sExchangerName.IndexOf('_'));
                bIsHeatExchanger = true;
            }
            else if (sExchangerName.EndsWith("_Exchanger") && !bIsHeatExchanger)
            {
                // Cuts at the last underscore, so only the "_Exchanger" suffix is removed. For
                // example, "S1_Exchanger" becomes "S1".
                sNodePath = sExchangerName.Substring(0, sExchangerName.LastIndexOf('_'));
                bIsStreamExchanger = true;
            }
            else
            {
                sNodePath = sExchangerName;
            }

            // Dotted names belong to sub-flowsheets, so each dot becomes ".Blocks.". For example,
            // "SUB.HX1" becomes "SUB.Blocks.HX1".
            if (sExchangerName.Contains("."))
            {
                if (bIsHeatExchanger)
                {
                    sNodePath = sNodePath.Replace(".", ".Blocks.");
                }
                else if (bIsStreamExchanger)
                {
                    // For a stream exchanger inside a sub-flowsheet, the path is rebuilt as the
                    // block path followed by ".Streams." and the stream name.
                    string sBlockPath = sNodePath.Substring(0, sExchangerName.LastIndexOf('.')).Replace(".", ".Blocks.");
                    int nStreamStart = sNodePath.LastIndexOf('.') + 1;
                    string sStreamName = sExchangerName.Substring(nStreamStart, sNodePath.Length - nStreamStart);
                    sStreamName = ".Streams." + sStreamName;
                    sNodePath = sBlockPath + sStreamName;
                }
                else
                {
                    sNodePath = sExchangerName.Replace(".", ".Blocks.");
                }
            }

            // Only an undotted stream exchanger is rooted under "Streams."; every other path,
            // including a dotted stream path, is rooted under "Blocks.".
            if (bIsStreamExchanger && !sExchangerName.Contains("."))
            {
                sNodePath = "Streams." + sNodePath;
            }
            else
            {
                sNodePath = "Blocks." + sNodePath;
            }

            var goToNodeArgs = new EAGoToNodeEventArgs() { Path = sNodePath, TabName = null, UseNewTab = true };
            _container.Resolve<IEventAggregator>().GetEvent<EAGotoNodeEvent>().Publish(goToNodeArgs);
        }

        /// <summary>
        /// Given to every energy stream as its add-new callback. It publishes the request with no
        /// input value.
        /// </summary>
        public void OnAddNewUtility()
        {
            EAAddNewUtilityArgs addNewUtilityArgs = new EAAddNewUtilityArgs();
            addNewUtilityArgs.InputValue = null;
            _container.Resolve<IEventAggregator>().GetEvent<EAAddNewUtilityEvent>().Publish(addNewUtilityArgs);
        }

        /// <summary>
        /// Creates one energy stream for a single utility slot of a block. sUniqueId is the display
        /// name, sUtilityVar is the map variable such as "cond-util", sUtilityId is the current
        /// utility (possibly empty), and heatDuty is the block's QCALC in kW. The stream is
        /// appended to _lstHYSYSEnergyStream.
        /// </summary>
        void AddHYSYSEnergyStream(string sMainPath, string sUniqueId, string sUtilityVar, string sUtilityId, double heatDuty)
        {
            IValueUnit valueUnitConverter = UnitValueFactory.Create(ValueUnitEnum.MetricValueUnit);
            // SetUtilityID and OnAddNewUtility become the stream's callbacks for utility selection
            // and add-new requests.
            HYSYSEnergyStream eStream = new HYSYSEnergyStream(SetUtilityID, OnAddNewUtility);
            eStream.ValueUnitConverter = valueUnitConverter;
            // Kept false while the properties below are filled, and switched to true only after
            // setup is complete.
            eStream.SendUtilToSim = false;
            eStream.Unit = sUniqueId;
            eStream.UtilityName = sUtilityId;
            // When invoked, this resolves the agent at that moment and shows a warning status; it
            // does nothing if the container or agent is missing.
            eStream.ShowConfigurationChangedOnDashboardAction = new Action(() =>
            {
                if (_container != null)
                {
                    var energyAnalysisAgent = _container.Resolve<IEnergyAnalysisAgent>();

                    if (energyAnalysisAgent != null)
                    {
                        var updateStatusArgs = new UpdateDashboardStatusArgs
                        {
                            Mode = BelneLia.ActivationDashboard.Infrastructure.Controls.StatusControlDisplayMode.Warning,
                            Hint = "ConfigurationChanged"
                        };

                        energyAnalysisAgent.UpdateDashboardStatus(updateStatusArgs);
                    }
                }
            });

            //get flowsheet name
            if (sUniqueId.Contains("@"))//Pump-around
            {
                // The flowsheet name is taken after the '@'. For example, "Condenser@B1" gives
                // "B1".
                string[] strSplitID = sUniqueId.Split('@');
                eStream.FlowSheetName = strSplitID[1];
            }
            else if (sUniqueId.Contains(".")) //subflowsheet
            {
                int indexOrLastDot = sUniqueId.LastIndexOf('.');
                // For example, "SUB.B1" gives flowsheet "SUB".
                eStream.FlowSheetName = sUniqueId.Substring(0, indexOrLastDot);
            }
            else
            {
                //Main flowsheet
                eStream.FlowSheetName = "Case (Main)";
            }

            // Decides whether the stream offers the cold or the hot utility list.
            bool bIsCold = false;
            
            // A known utility takes its list from the membership test. The add-new text is also a
            // member of both lists.
            if (!string.IsNullOrEmpty(sUtilityId) && (_coldUlities.Contains(sUtilityId) || _hotUtilities.Contains(sUtilityId)))
            {
                //UtilId has a valid value, which means users choose an existing utility from the dropdown list.
                bIsCold = _coldUlities.Contains(sUtilityId);
            }
            else
            {
                //UtilId is empty, which means it's either a user configured instrument and hasn't choose any utility from dropdown list yet,
                //or it's a DYNAMIC_COMPOSITE type Ultility, which means the property UtilId in SR2 XML is an empty string instead of $VARY$.
                bIsCold = _coldUlities.Contains(sUtilityId);

                // For an unknown or empty utility, the sign of the block duty decides. For
                // example, -50 kW gives cold and +50 kW gives hot. A zero duty keeps the
                // membership result, which is false for an id missing from both lists, so the
                // stream gets the hot list.
                if (sUtilityVar.IndexOf("utility-id") != -1 || sUtilityVar.IndexOf("hot-util") != -1 || sUtilityVar.IndexOf("cold-util") != -1)
                {
                    if (heatDuty < 0) //"color cold"
                    {
                        bIsCold = true;
                    }
                    else if (heatDuty > 0)//color hot
                    {
                        bIsCold = false;
                    }
                }
                else if (sUtilityVar.IndexOf("cond-util") != -1)
                {
                    //Always set cold utility for the Condenser block.
                    bIsCold = true;
                }
                else if (sUtilityVar.IndexOf("reb-util") != -1)
                {
                    //Always set hot utility for the Reboiler block
                    bIsCold = false;
                }
            }//if (!string.IsNullOrEmpty(sUtilityId))

            // The stream receives the list instance itself, so later Clear and Add calls on it are
            // visible to the stream.
            if (bIsCold)
            {
                eStream.UtilityTypes = _coldUlities;
            }
            else
            {
                eStream.UtilityTypes = _hotUtilities;
            }

            // The same array instances go to every stream, indexed by utility slot.
            eStream.UtilDeltaT = dblDeltaMin;
            eStream.InletTemperatrues = dblInletTemp;
            eStream.OutletTemperatures = dblOutletTemp;
            
            // eStream.FeedAndProductTemperature = Set inlet and outlet temperature for I/O evaluation
            if (sUtilityVar.IndexOf("utility-id") != -1 || sUtilityVar.IndexOf("hot-util") != -1 || sUtilityVar.IndexOf("cold-util") != -1)
            {
                // Both lists are created fresh here, because GetModelInletAndOutletStreams appends
                // to them without clearing.
                List<string> sInletStreams = new List<string>();
                List<string> sOutletStreams = new List<string>();

                //Get Inlet and Outlet Streams
                GetModelInletAndOutletStreams(sMainPath, ref sInletStreams, ref sOutletStreams);

                // The feed temperature is the coldest inlet for a hot utility and the hottest
                // inlet for a cold one. For example, inlets at 80 and 120 give 80 when hot and 120
                // when cold. The product temperature is the first outlet stream with a readable
                // value.
                double dbInletTemp = 0;
                double? dbOutletTemp = 0;

                if (sInletStreams.Count() > 0)
                {
                    double? streamTempVal = null;
                    for (int indx = 0; indx < sInletStreams.Count(); indx++)
                    {
                        // Reset before each call, because GetStreamTemp leaves the value untouched
                        // when the stream id is empty.
                        streamTempVal = null;

                        //Get inlet stream temp
                        GetStreamTemp(sMainPath, sInletStreams[indx], ref streamTempVal);
                        if (streamTempVal.HasValue)
                        {
                            // The first inlet with a value seeds the running value only if it is
                            // at index 0. If the first inlet has no value, later inlets are
                            // compared against the starting 0.
                            if (indx == 0)
                            {
                                dbInletTemp = streamTempVal.Value;
                            }
                            else
                            {
                                if (bIsCold)
                                {
                                    if (dbInletTemp < streamTempVal.Value)
                                    {
                                        dbInletTemp = streamTempVal.Value;
                                    }
                                }
                                else
                                {
                                    if (dbInletTemp > streamTempVal.Value)
                                    {
                                        dbInletTemp = streamTempVal.Value;
                                    }
                                }
                            }
                        }
                    }

                    // The outlet search runs only when at least one inlet stream exists. Without
                    // inlets, no feed/product temperature is set.
                    if (sOutletStreams.Count() > 0)
                    {
                        for (int indx = 0; indx < sOutletStreams.Count(); indx++)
                        {
                            GetStreamTemp(sMainPath, sOutletStreams[indx], ref dbOutletTemp);
                            if (dbOutletTemp.HasValue)
                            {
                                break;
                            }
                        }
                    }

                    // A missing product temperature is recorded as 0.
                    var tmp = new Temperature(dbInletTemp, dbOutletTemp.HasValue ? dbOutletTemp.Value : 0);
                    // With no utility chosen yet, the process direction overrides the earlier
                    // choice. A process stream that cools (feed 120, product 60) gets the cold
                    // list. A null product compares as false and gives the hot list.
                    if (string.IsNullOrEmpty(sUtilityId)) //Initial stage: Add new utility.
                    {
                        if (dbInletTemp > dbOutletTemp)
                        {
                            eStream.UtilityTypes = _coldUlities;
                        }
                        else
                        {
                            eStream.UtilityTypes = _hotUtilities;
                        }
                    }

                    eStream.FeedAndProductTemperature = tmp;
                }
            }
            else if (sUtilityVar.IndexOf("cond-util") != -1)
            {
                //Needs to check Condenser and Reboiler blicks assignment only for Distillation blocks
                if (!string.IsNullOrEmpty(GetReboilerType(sMainPath)))
                {
                    double? dbInletTemp = null;
                    double? dbOutletTemp = null;

                    //Get inlet and outlet temp of Condenser.
                    GetCondenserInletAndOutletTemp(sMainPath, out dbInletTemp, out dbOutletTemp);

                    if (dbInletTemp.HasValue && dbOutletTemp.HasValue)
                    {
                        var tmp = new Temperature(dbInletTemp.Value, dbOutletTemp.Value);
                        eStream.FeedAndProductTemperature = tmp;
                    }
                }
            }
            else if (sUtilityVar.IndexOf("reb-util") != -1)
            {
                //Needs to check Condenser and Reboiler blicks assignment only for Distillation blocks
                double? dbInletTemp = null;
                double? dbOutletTemp = null;

                //Get inlet and outlet temp of Reboiler.
                GetReboilerInletAndOutletTemp(sMainPath, out dbInletTemp, out dbOutletTemp);

                if (dbInletTemp.HasValue && dbOutletTemp.HasValue)
                {
                    // Both reboiler temperatures must be present; otherwise
                    // FeedAndProductTemperature stays unset.
                    eStream.FeedAndProductTemperature = new Temperature(dbInletTemp.Value, dbOutletTemp.Value);
                }
            }

            //to simulator
            eStream.SendUtilToSim = true;

            // The list is cleared by PopulateUtilityTable before each rebuild.
            _lstHYSYSEnergyStream.Add(eStream);
        }

        /// <summary>
        /// Walks the given block list and adds one stream per utility slot of each block type in
        /// the variable map. A block path is built by turning each dot into ".Data.Blocks.". For
        /// example, "SUB.B1" becomes "Top.appModelV8.Blocks.SUB.Data.Blocks.B1".
        /// </summary>
        void PopulateUtilityTable(string[] saSubFlowsheets)
        {
            // The map must be filled before the lookup below. Refilling uses indexer writes, so
            // calling this on every Start does not throw.
            InitUtilityVarMap();
            _lstHYSYSEnergyStream.Clear();

            foreach (string str in saSubFlowsheets)
            {
                string strModelPath = "Top.appModelV8.Blocks.";

                if (str.Length > 0)
                {
                    string strModelPath2 = str.Replace(".", ".Data.Blocks.");
                    strModelPath += strModelPath2;
                }

                //get lanrovex type name
                string strModelType = CxsConverter.ValueToString(_dataProvider.BatchGet(strModelPath, "type"));

                double dblQCALC = 0;
                string strSpecCALCQ = strModelPath + ".Output.QCALC";
                var dbvalue = CxsConverter.ValueToDouble(_dataProvider.BatchGet(strSpecCALCQ, "value", "kW"));

                dblQCALC = (dbvalue.HasValue && dbvalue.HasValue) ? dbvalue.Value : 0;
                // Blocks whose type does not contain "FRAC" are skipped when their QCALC is
                // effectively zero (below 1.0E-10 kW). FRAC types are always kept, whatever their
                // QCALC.
                if (!strModelType.ToUpper().Contains("FRAC") && Math.Abs(dblQCALC) < 1.0E-10) //ignor Frac type block that qcalc is equal to zero
                {
                    continue;
                }

                string sUtilityMMVar;
                // The map is keyed in upper case, so the type is upper-cased before the lookup.
                // Types not in the map get no streams.
                if (!string.IsNullOrEmpty(strModelType) && _dictModel2MMUtilVarMap.TryGetValue(strModelType.ToUpper(), out sUtilityMMVar) && !string.IsNullOrEmpty(sUtilityMMVar))
                {
                    // For example, "RADFRAC" gives the slots cond-util, reb-util and pautility-id.
                    string[] sUtilityMMVars = sUtilityMMVar.Split(';');

                    for (int i = 0; i < sUtilityMMVars.Count(); i++)
                    {
                        string sUtilityID = sUtilityMMVars[i];
                        // Hyphens become underscores for the input path. For example, "cond-util"
                        // reads ".Input.COND_UTIL".
                        sUtilityID = sUtilityID.Replace('-', '_');
                        string sInputPath = strModelPath + ".Input." + (sUtilityID).ToUpper();

                        //Send "" to be consistent with simulation to hex Adapter.
                        if (!sUtilityID.Contains("pautility") && !strModelType.ToUpper().Contains("HEATX"))
                        {
                            string sUtilityIDValue = CxsConverter.ValueToString(_dataProvider.BatchGet(sInputPath, "value", null));

                            // A null value is normalized to "", so AddHYSYSEnergyStream always
                            // receives a non-null id.
                            if(string.IsNullOrEmpty(sUtilityIDValue))
                            {
                                sUtilityIDValue = "";
                            }

                            string strModelName = ConstructDisplayName(str, sUtilityMMVars[i], null);

                            // The original hyphenated variable name is passed on, because
                            // AddHYSYSEnergyStream and ConstructDisplayName match on the
                            // hyphenated forms. Each slot receives the whole block's QCALC as its
                            // duty.
                            AddHYSYSEnergyStream(strModelPath, strModelName, sUtilityMMVars[i], sUtilityIDValue, dblQCALC);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps an upper-case block type to its ';'-separated utility input variables. The indexer
        /// overwrites entries, so repeated calls leave the same contents.
        /// </summary>
        public void InitUtilityVarMap()
        {
            _dictModel2MMUtilVarMap["COMPR"] = "utility-id";
            _dictModel2MMUtilVarMap["CRUSHER"] = "utility-id";
            _dictModel2MMUtilVarMap["DECANTER"] = "utility-id";
            _dictModel2MMUtilVarMap["DRYER"] = "utility-id";
            _dictModel2MMUtilVarMap["ESP"] = "utility-id";
            _dictModel2MMUtilVarMap["FLASH2"] = "utility-id";
            _dictModel2MMUtilVarMap["FLASH3"] = "utility-id";
            _dictModel2MMUtilVarMap["HEATER"] = "utility-id";
            _dictModel2MMUtilVarMap["HEATX"] = "hot-util;cold-util";

            _dictModel2MMUtilVarMap["MCOMPR"] = "specs-utl;cooler-utl";
            _dictModel2MMUtilVarMap["MULTIFRAC"] = "cond-util;reb-util";
            _dictModel2MMUtilVarMap["PETROFRAC"] = "cond-util;reb-util;pautility-id";
            _dictModel2MMUtilVarMap["RADFRAC"] = "cond-util;reb-util;pautility-id";
            _dictModel2MMUtilVarMap["PUMP"] = "utility-id";
            _dictModel2MMUtilVarMap["RCSTR"] = "utility-id";
            _dictModel2MMUtilVarMap["REQUIL"] = "utility-id";
            _dictModel2MMUtilVarMap["RGIBS"] = "utility-id";
            _dictModel2MMUtilVarMap["RSTOIC"] = "utility-id";
            _dictModel2MMUtilVarMap["RYIELD"] = "utility-id";
            _dictModel2MMUtilVarMap["SEP"] = "utility-id";
            _dictModel2MMUtilVarMap["SEP2"] = "utility-id";
        }

        //Get Inlet and outlet streams of a model
        public void GetModelInletAndOutletStreams(string sMainPath, ref List<string> sInlet, ref List<string> sOutlet)
        {
            //Get all Inlet streams and OutletStreams 
            string[] sConInOutletStreamPath = CxsConverter.ValueToStringArray(_dataProvider.BatchGet(sMainPath + ".Connections", "child_ids"));

            if (sConInOutletStreamPath != null)
            {
                foreach (string streamId in sConInOutletStreamPath)
                {
                    //Check the connection value either "Inlet:IN/OUT" or etc
                    string strValue = CxsConverter.ValueToString(_dataProvider.BatchGet(sMainPath + ".Connections." + streamId, "value"));
                    if (strValue.IndexOf("(IN)") != -1)
                    {
                        sInlet.Add(streamId);
                    }
                    else if (strValue.IndexOf("(OUT)") != -1)
                    {
                        sOutlet.Add(streamId);
                    }
                }
            }
        }

        //Get stream temperature
        public void GetStreamTemp(string sMainPath, string streamID, ref double? dblTempVal)
        {
            string oInputValue;
            // The streams folder is taken from the block path's grandparent, so stream ids are
            // looked up outside the block's own subtree.
            var streamsPath = CxsPath.CombinePaths(CxsPath.ParentPath(CxsPath.ParentPath(sMainPath)), "Streams");

            if (!string.IsNullOrEmpty(streamID))
            {
                var streamPath = CxsPath.CombinePaths(streamsPath, streamID);
                var inputTempPath = CxsPath.CombinePaths(streamPath, "Input.TEMP.MIXED");

                // The input temperature is read as a string and is used only as a fallback.
                oInputValue = CxsConverter.ValueToString(_dataProvider.BatchGet(inputTempPath, "value", "C"));

                var outputTempPath = CxsPath.CombinePaths(streamPath, "Output.TEMP_OUT.MIXED");
                // When the combined output path is non-empty, the output temperature read replaces
                // dblTempVal, possibly with null. The input string is parsed only otherwise.
                if(!string.IsNullOrEmpty(outputTempPath))
                {
                    dblTempVal = CxsConverter.ValueToDouble(_dataProvider.BatchGet(outputTempPath, "value", "C"));
                }
                else if (!string.IsNullOrEmpty(oInputValue))
                {
                    dblTempVal = Convert.ToDouble(oInputValue);
                }
            }
        }

        /// <summary>
        /// Reads a stage temperature in C from the column's B_TEMP output through _cxsCase
        /// directly, bypassing the provider's cache. dblVal stays null for a stage above NSTAGE or
        /// when B_TEMP has no children. A null NSTAGE makes the comparison false, so the read goes
        /// ahead.
        /// </summary>
        public void GetColumnStageTemp(string sContextMainPath, int nStageIndx, out double? dblVal)
        {
            dblVal = null;
            var numberOfStagesPath = CxsPath.CombinePaths(sContextMainPath, "Input.NSTAGE");
            var nNumStages = CxsConverter.ValueToInt32(_cxsCase.BatchGet(numberOfStagesPath, "value"));
            if (nStageIndx > nNumStages)
            {
                return;
            }

            var outBTEMPPath = CxsPath.CombinePaths(sContextMainPath, "Output.B_TEMP");
            string[] childrenIds = CxsConverter.ValueToStringArray(_cxsCase.BatchGet(outBTEMPPath, "child_ids"));

            if(childrenIds == null)
            {
                return;
            }

            var bTempPath = sContextMainPath + ".Output.B_TEMP." + nStageIndx.ToString();

            dblVal = CxsConverter.ValueToDouble(_cxsCase.BatchGet(bTempPath, "value", "C"));
        }

        /// <summary>
        /// An empty or null result means the block has no condenser; callers test it with
        /// IsNullOrEmpty.
        /// </summary>
        string GetCondenserType(string sMainPath)
        {
            var condenserTypePath = CxsPath.CombinePaths(sMainPath, "Input.CONDENSER");
            return CxsConverter.ValueToString(_cxsCase.BatchGet(condenserTypePath, "value"));
        }

        //Get Reboiler Type
        string GetReboilerType(string sMainPath)
        {
            var reboilerTypePath = CxsPath.CombinePaths(sMainPath, "Input.REBOILER");
            return CxsConverter.ValueToString(_cxsCase.BatchGet(reboilerTypePath, "value"));
        }

        //Get condensor input and output temperature value
        public void GetCondenserInletAndOutletTemp(string sMainPath, out double? dblInletTemp, out double? dblOutletTemp)
        {
            dblInletTemp = null;
            dblOutletTemp = null;

            // Stage 1 supplies the condenser outlet and stage 2 its inlet. Both stay null when the
            // block has no condenser type.
            if (!string.IsNullOrEmpty(GetCondenserType(sMainPath)))
            {
                //Get  condensor input and output temperature value: Top.appModel.Blocks.BF1.Output.B_TEMP.NCS
                int nStageIndx = 1;
                GetColumnStageTemp(sMainPath, nStageIndx, out dblOutletTemp);

                nStageIndx = 2;
                GetColumnStageTemp(sMainPath, nStageIndx, out dblInletTemp);
            }
        }

        ///Get ReBoiler input and output temperature value
        public void GetReboilerInletAndOutletTemp(string sMainPath, out double? dblInletTemp, out double? dblOutletTemp)
        {
            dblInletTemp = null;
            dblOutletTemp = null;

            string sPath = CxsPath.CombinePaths(sMainPath, "Input.NSTAGE");
            int? nNS = CxsConverter.ValueToInt32(_cxsCase.BatchGet(sPath, "value"));

            // The reboiler uses the last stage as outlet and the one before it as inlet. For
            // example, NSTAGE 20 reads stages 20 and 19. Nothing is read for a single stage or an
            // empty reboiler type.
            if (nNS.HasValue && nNS.HasValue)
            {
                int nStageIndx = nNS.Value;

                if (!string.IsNullOrEmpty(GetReboilerType(sMainPath)) && (nStageIndx > 1))
                {
                    GetColumnStageTemp(sMainPath, nStageIndx, out dblOutletTemp);

                    //Get ReBoiler input and output temperature value
                    GetColumnStageTemp(sMainPath, nStageIndx - 1, out dblInletTemp);
                }
            }
        }

        //sNewUtility:Type name
        //sUnit:docment Pid
        public void SetUtilityID(string sNewUtility, string sUnit)
        {
            string strPid = string.Empty;
            string strUtilMMVar = string.Empty;
            string unitopid = GetUnitOpIDfromEAName(sUnit, ref strPid, ref strUtilMMVar);

            // Unrecognized or empty names write nothing.
            if (string.IsNullOrEmpty(unitopid))
            {
                return;
            }

            //Top.appModel.Blocks.NVT1      
            string sModelPath = "Top.appModelV8.Blocks.";

            if (unitopid.Length > 0)
            {
                string sUnitOpPathMap = unitopid.Replace(".", ".Data.Blocks.");
                sModelPath += sUnitOpPathMap;
            }

            if (string.IsNullOrEmpty(strUtilMMVar))
            {
                return;
            }

            string sInput_UTIL_ID_Path = sModelPath + ".Input." + strUtilMMVar.ToUpper();
            if (!string.IsNullOrEmpty(strPid))
            {
                // A pump-around id routes the write into the block's Pumparounds subobject instead
                // of the block's own input.
                sInput_UTIL_ID_Path = sModelPath + ".Subobjects.Pumparounds." + strPid + ".Input." + strUtilMMVar.ToUpper() + "sPid";
            }

            //Aspen user can have multiple instances of this type of setting
            _dataProvider.BatchSet(sInput_UTIL_ID_Path, "value", null, sNewUtility);
            // The cache is refreshed so that later reads see the value just written.
            _dataProvider.UpdateDataCache();

            //reset Topology flag to 0
            ResetTopologyFlaginSimulator(null, true);
        }

        /// <summary>
        /// Reverses ConstructDisplayName: it returns the block id and sets utilMMvar to the
        /// underscore form of the input variable. sPid is set only for a pump-around. A null or
        /// empty name returns null.
        /// </summary>
        public string GetUnitOpIDfromEAName(string sEAName, ref string sPid, ref string utilMMvar)
        {
            if (string.IsNullOrEmpty(sEAName))
            {
                return null;
            }

            utilMMvar = "utility_id";
            if (sEAName.Contains("_Exchangers")) //temporary for match hysys model
            {
                // Returns the part before the first underscore. For example, "HX1_Exchangers"
                // gives "HX1" with the default utility_id variable.
                return sEAName.Split('_')[0];
            }

            //Pump-Around or condensor or reboiler
            if (sEAName.Contains("@"))
            {
                string[] strSplitID = sEAName.Split('@');

                // "condenser" and "reboiler" prefixes are matched case-insensitively. Any other
                // prefix is treated as a pump-around id.
                if (strSplitID[0].ToLower() == "condenser")
                {
                    utilMMvar = "cond_util";
                }
                else if (strSplitID[0].ToLower() == "reboiler")
                {
                    utilMMvar = "reb_util";
                }
                else
                {
                    sPid = strSplitID[0];
                    utilMMvar = "pautility_id";
                }

                return strSplitID[1];
            }

            string strModelPath = "Top.appModelV8.Blocks.";
            if (sEAName.Length > 0)
            {
                string strModelPath2 = sEAName.Replace(".", ".Data.Blocks.");
                strModelPath += strModelPath2;
            }

            var strType = CxsConverter.ValueToString(_dataProvider.BatchGet(strModelPath, "type"));
            // For a HEATX block, a non-empty HOT_UTIL selects hot_util, and a non-empty COLD_UTIL
            // then selects cold_util. When both are set, cold wins.
            if (!string.IsNullOrEmpty(strType) && strType.ToUpper() == "HEATX")
            {
                string strPath = strModelPath + ".Input.HOT_UTIL";
                string strValue = CxsConverter.ValueToString(_dataProvider.BatchGet(strPath, "value"));
                if (!string.IsNullOrEmpty(strValue))
                {
                    utilMMvar = "hot_util";
                }

                strPath = strModelPath + ".Input.COLD_UTIL";
                strValue = CxsConverter.ValueToString(_dataProvider.BatchGet(strPath, "value"));
                if (!string.IsNullOrEmpty(strValue))
                {
                    utilMMvar = "cold_util";
                }
            }

            return sEAName;
        }

        /// <summary>
        /// Builds the name that later identifies a stream. For example, "cond-util" on "B1" gives
        /// "Condenser@B1", "reb-util" gives "Reboiler@B1", "pautility-id" gives "P1@B1" for id
        /// "P1", and any other variable gives the bare block name. The model path built first does
        /// not affect the result.
        /// </summary>
        public string ConstructDisplayName(string sUnitOp, string sUtilityMMVar, string sId)
        {
            string strModelPath = "Top.appModelV8.Blocks.";

            if (sUnitOp.Length > 0)
            {
                string strremodelPath = sUnitOp.Replace(".", ".Data.Blocks.");
                strModelPath += strremodelPath;
            }

            string sName = string.Empty;
            if (sUtilityMMVar == "cond-util")
            {
                sName = "Condenser@" + sUnitOp;
            }
            else if (sUtilityMMVar == "reb-util")
            {
                sName = "Reboiler@" + sUnitOp;
            }
            else if (sUtilityMMVar == "pautility-id")
            {
                sName = sId + "@" + sUnitOp;
            }
            else
            {
                sName = sUnitOp;
            }

            return sName;
        }

        //To send changed data from an EA to the Simulator
        private void SendDataToLanroVex(object eaValue, string valueType)
        {
            // Nothing is sent before a case exists.
            if (_cxsCase == null)
            {
                return;
            }

            string sAspenPath = "";
            switch (valueType) //"CarbonFee"
            {
                case "CarbonFee":

                    sAspenPath = "Top.appModel.Setup.Sim-Options.Input.CARBON_FEE";
                    _dataProvider.BatchSet(sAspenPath, "value", "$/kg", Convert.ToDouble(eaValue));
                    _dataProvider.UpdateDataCache();

                    break;
            }
        }

        #region private field
        /// <summary>
        /// Cold and hot utility names, rebuilt by Start. Streams hold these instances, so they are
        /// cleared in place rather than replaced.
        /// </summary>
        private Collection<string> _coldUlities = new Collection<string>();
        private Collection<string> _hotUtilities = new Collection<string>();
        /// <summary>
        /// One entry per utility slot, rebuilt by PopulateUtilityTable and published through
        /// HYSYSParameters.EnergyStreams.
        /// </summary>
        private List<HYSYSEnergyStream> _lstHYSYSEnergyStream = new List<HYSYSEnergyStream>();
        /// <summary>
        /// Filled by InitUtilityVarMap and read by PopulateUtilityTable.
        /// </summary>
        Dictionary<string, string> _dictModel2MMUtilVarMap = new Dictionary<string, string>();
        Dictionary<string, string> _dictModel2UtilityIDUtil = new Dictionary<string, string>();
        Dictionary<string, string> _dictModel2MainPath = new Dictionary<string, string>();
        #endregion

        /// <summary>
        /// Resolves the case and data provider once. SyncWithSimulatorUnits resolves them again
        /// before reading the units.
        /// </summary>
        public LanroVexApplicationWrapper(IUnityContainer container)
        {
            this._container = container;
            _cxsCase = container.Resolve<CxsCase>();
            _dataProvider = container.Resolve<CxsDataProvider>();
        }

        //Topology function starts here
        //Get topology flag from Simulator
        public bool GetTopologyFlagFromSimulator()
        {
            // Defaults to true when the flag cannot be read, and in that case the parameters are
            // left as they were.
            bool topologyFlag = true;
            int? nTopologyFlag = CxsConverter.ValueToInt32(_cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GetTopologyChangedFlag"));
            if (nTopologyFlag.HasValue)
            {
                // Any nonzero flag counts as changed, and the result is mirrored onto the
                // parameters.
                topologyFlag = Convert.ToBoolean(nTopologyFlag);

                var param = _container.Resolve<HYSYSParameters>();
                if (param != null)
                {
                    param.topologyChanged = topologyFlag;
                }
            }

            return topologyFlag;
        }

        //Call it in topology call back function to Reset topologies changed flag
        public void ResetTopologyFlaginSimulator(string filePath, bool topologyFlag)
        {
            if (_cxsCase == null)
            {
                return;
            }

            // Writes 1 for true and 0 for false.
            _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "SetTopologyChangedFlag", Convert.ToInt32(topologyFlag));
        }

        #region New for 9.5. Send new Utility factors and tempretures to mediator by CarbonFoot. also recieve inputs.
        /// <summary>
        /// Writes a utility's minimum approach temperature in C. The write happens only when the
        /// current value can be read and differs exactly from tempVal; an unreadable current value
        /// means no write.
        /// </summary>
        public void SetUtilityDeltaTMin(string utilityName, double tempVal)
        {
            if (_dataProvider == null)
            {
                return;
            }

            string sUtilityDeltaMin = "Top.appModel.Utilities." + utilityName + ".Input.MIN_TAPP";
            double? dblUtilityFactor = CxsConverter.ValueToDouble(_dataProvider.BatchGet(sUtilityDeltaMin, "value", "C"));
            if (dblUtilityFactor.HasValue && dblUtilityFactor.HasValue && dblUtilityFactor.Value != tempVal)
            {
                _dataProvider.BatchSet(sUtilityDeltaMin, "value", "C", tempVal);
                _dataProvider.UpdateDataCache();
            }
            return;
        }
        #endregion
        /// <summary>
        /// mark document dirty
        /// </summary>
        public void SetSimulatorCaseDirty()
        {
            if (_container == null)
            {
                return;
            }
            // Publishes the dirty-document request with EventArgs.Empty. It does nothing when
            // there is no container.
            _container.Resolve<IEventAggregator>().GetEvent<EASetDocumentDirtyEvent>().Publish(System.EventArgs.Empty);
        }
    }
}

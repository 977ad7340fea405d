/*
 * Connects the energy-analysis user interface to a simulation case over COM. Each operation binds
 * a case file path with Marshal.BindToMoniker and then works with the case's flowsheets, its
 * utility manager and its back-door variables. Start must run first: it stores the path that
 * SyncWithSimulatorUnits and SendData later rebind. It then gathers plant parameters, utilities
 * and energy streams in parallel tasks and copies them into the container's HYSYSParameters, whose
 * OnDataChanged callback sends edits back to the case. Back-door reads and writes go through
 * getCommand and getType, which map a message type to a variable path and a data kind. Most
 * methods catch exceptions and return early on null, so a failure ends the call without telling
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using Belnelia.EnergyAnalysis.UserInterface.ApplicationWrapper;
using Belnelia.HYSYS;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using BackDoorMessageTypeEnum = Belnelia.EnergyAnalysis.ClassLibrary.BackDoorMessageTypeEnum;
using Temperature = Belnelia.EnergyAnalysis.ClassLibrary.Temperature;

namespace Belnelia.EnergyAnalysis.UserInterface.HYSYSApplicationWrapper
{
    /// <summary>
    /// Implements IApplicationWrapper for the simulator. Its only state is the injected container
    /// and the case path saved by Start; everything else is fetched again from the case on each
    /// call.
    /// </summary>
    public class HYSYSApplicationWrapper : IApplicationWrapper
    {
        /// <summary>
        /// Used to resolve CaseDocument, HYSYSParameters, IEventAggregator and
        /// IEnergyAnalysisAgent. SetSimulatorCaseDirty and the dashboard action check it for null;
        /// the other members use it directly.
        /// </summary>
        private IUnityContainer _container;

        /// <summary>
        /// Member names are matched against an operation's TypeName by a case-insensitive
        /// Enum.TryParse in GetFeedAndProductTemperature, so the names carry the meaning and their
        /// casing may differ from the simulator's. A type name with no matching member makes that
        /// method return null. Enum.TryParse also accepts numeric text, so a TypeName such as "3"
        /// would parse as Pumpop.
        /// </summary>
        private enum UnitOperationTypeEnum
        {
            /// <summary>
            /// Has its own case in the temperature switch, which returns null for it like the other
            /// unsupported types.
            /// </summary>
            Unknow = -1,
            Columnop = 0,
            Coolerop = 1,
            Heaterop = 2,
            Pumpop = 3,
            Compressop = 4,
            Bpreboiler = 5,
            Condenser3op = 6,
            totalcondenser = 7,
            Separator = 8,
            Compressor = 9,
            fractop = 10,
            sep3op = 11,
            flashtank = 12,
            distillation = 13,
            expandop = 14,
            reboiledabsorber = 15,
            partialcondenser = 16,
            reactorop = 17,
            kineticreactorop = 18,
            gibbsreactorop = 19,
            pfreactorop = 20,
            conversionreactorop = 21,
            equilibriumreactorop = 22,
        }

        /// <summary>
        /// Assigned only by Start. While it is null or empty, ParseUnitConversionSetManager returns
        /// null and SyncWithSimulatorUnits does nothing. SendData passes it to BindToMoniker as it
        /// stands.
        /// </summary>
        private string _caseFilePath;

        /// <summary>
        /// Marks this constructor as the one Unity uses when it builds the wrapper.
        /// </summary>
        [InjectionConstructor]
        public HYSYSApplicationWrapper(IUnityContainer container)
        {
            _container = container;
        }

        #region Implementation of IApplicationWrapper

        /// <summary>
        /// Synchronize unit conversion factors with HYSYS.
        /// Including: Cost/yr, mass flow, enthalpy, cost per mass, area, temperature, delta temperature, UA, heat transfer coefficient
        /// </summary>
        public void SyncWithSimulatorUnits()
        {
            // Each unit below is written in turn, and any exception ends the sync inside this try.
            // Units already handled keep their new labels and factors, and the later ones keep
            // their old values.
            try
            {
                // Null when Start has not stored a path, or when the case or its application
                // cannot be reached.
                var unitConversionSetManager = ParseUnitConversionSetManager();
                if (unitConversionSetManager == null) return;
                //Sync Cost/yr
                var discountRateConversionSet = unitConversionSetManager.GetUnitConversionSet(UnitConversionType_enum.uctHCost);
                // The yearly cost label is the cost display unit with "/Yr" appended.
                // FiscalUserUnit is left empty when the unit is named "Cost" and is otherwise that
                // same name. For example, a unit named "k$" gives "k$/Yr" and "k$".
                SystemUnit_Label.Instance.CostYearlyRateUnit = discountRateConversionSet.CurrentDisplayUnit.name + "/Yr";
                SystemUnit_Label.Instance.FiscalUserUnit = discountRateConversionSet.CurrentDisplayUnit.name == "Cost"
                    ? "" : discountRateConversionSet.CurrentDisplayUnit.name;

                // Sync mass-flow
                var massFlowConvSet = unitConversionSetManager.GetUnitConversionSet(UnitConversionType_enum.uctMassFlow);
                SystemUnit_Label.Instance.MassflowUserUnit =
                    massFlowConvSet.CurrentDisplayUnit.name;
                // The set is indexed by the display-unit name stored just above, which returns the
                // conversion for the current display unit. Its FromCalculationUnit becomes the
                // calculation-to-display factor. When the indexer yields no UnitConversion, the
                // previous factor is kept.
                var convertFromCalToDisplayMassFlow = massFlowConvSet[SystemUnit_Label.Instance.MassflowUserUnit] as UnitConversion;
                if (convertFromCalToDisplayMassFlow != null)
                {
                    SystemUnit_conversionFactors.ConvertToMassFlowDisplayUnitValue = convertFromCalToDisplayMassFlow.FromCalculationUnit;
                }

                // Sync enthalpy
                var enthalpyConvSet = unitConversionSetManager.GetUnitConversionSet(UnitConversionType_enum.uctEnthalpy);

                if (enthalpyConvSet != null)
                    SystemUnit_Label.Instance.EnthalpyUserUnit =
                      enthalpyConvSet.CurrentDisplayUnit.name;

                // The label and the factor both come from the same display-unit name, so the text
                // shown and the numbers converted stay paired.
                var convertFromCalToDisplayEnthalpy = enthalpyConvSet[SystemUnit_Label.Instance.EnthalpyUserUnit] as UnitConversion;
                if (convertFromCalToDisplayEnthalpy != null)
                {
                    SystemUnit_conversionFactors.ConvertToEnthalpyDisplayUnitValue = convertFromCalToDisplayEnthalpy.FromCalculationUnit;
                }

                // Sync capex target
                var costPerMassConvSet = unitConversionSetManager.GetUnitConversionSet(UnitConversionType_enum.uctCostPerMass);

                if (costPerMassConvSet != null)
                    SystemUnit_Label.Instance.UnitPriceUserUnit =
                        costPerMassConvSet.CurrentDisplayUnit.name;

                // Cost per mass stores both directions. FromCalculationUnit converts calculated
                // values for display, and ToCalculationUnit converts values entered in display
                // units back to calculation units.
                var convertFromCalToDisplayCostPerMass = costPerMassConvSet[SystemUnit_Label.Instance.UnitPriceUserUnit] as UnitConversion;
                if (convertFromCalToDisplayCostPerMass != null)
                {
                    SystemUnit_conversionFactors.ConvertToCostPerMassDisplayUnitValue = convertFromCalToDisplayCostPerMass.FromCalculationUnit;
                    SystemUnit_conversionFactors.ConvertFromCostPerMassDisplayUnitValue = convertFromCalToDisplayCostPerMass.ToCalculationUnit;
                }

                // Sync area
                var areaConversionSet = unitConversionSetManager.GetUnitConversionSet(UnitConversionType_enum.uctArea);

                if (areaConversionSet != null)
                    SystemUnit_Label.Instance.AreaUserUnit =
                      areaConversionSet.CurrentDisplayUnit.name;

                // Area keeps both conversion directions, like cost per mass.
                var convertCalToDisplayArea = areaConversionSet[SystemUnit_Label.Instance.AreaUserUnit] as UnitConversion;
                if (convertCalToDisplayArea != null)
                {
                    SystemUnit_conversionFactors.ConvertToAreaDisplayUnitValue = convertCalToDisplayArea.FromCalculationUnit;
                    SystemUnit_conversionFactors.ConvertFromAreaDisplayUnitValue = convertCalToDisplayArea.ToCalculationUnit;
                }

                // Sync temperature
                var tempConvSet = unitConversionSetManager.GetUnitConversionSet(UnitConversionType_enum.uctTemperature);

                if (tempConvSet != null)
                    SystemUnit_Label.Instance.TempUserUnit =
                        tempConvSet.CurrentDisplayUnit.name;

                // Temperature keeps both directions. It is synced apart from delta temperature,
                // which has its own conversion set and factors below.
                var convertFromCalToDisplayTemp = tempConvSet[SystemUnit_Label.Instance.TempUserUnit] as UnitConversion;
                if (convertFromCalToDisplayTemp != null)
                {
                    SystemUnit_conversionFactors.ConvertToTemperatureDisplayUnitValue = convertFromCalToDisplayTemp.FromCalculationUnit;
                    SystemUnit_conversionFactors.ConvertFromTemperatureDisplayUnitValue = convertFromCalToDisplayTemp.ToCalculationUnit;
                }

                // Sync deltaTemperature
                var deltaTempConvSet = unitConversionSetManager.GetUnitConversionSet(UnitConversionType_enum.uctDeltaTemperature);

                if (deltaTempConvSet != null)
                    SystemUnit_Label.Instance.DeltaTempUserUnit =
                        deltaTempConvSet.CurrentDisplayUnit.name;

                // Delta temperature has its own factors, separate from the absolute temperature
                // ones set above.
                var convertFromCalToDisplayDeltaTemp = deltaTempConvSet[SystemUnit_Label.Instance.DeltaTempUserUnit] as UnitConversion;
                if (convertFromCalToDisplayDeltaTemp != null)
                {
                    SystemUnit_conversionFactors.ConvertToDeltaTemperatureDisplayUnitValue = convertFromCalToDisplayDeltaTemp.FromCalculationUnit;
                    SystemUnit_conversionFactors.ConvertFromDeltaTemperatureDisplayUnitValue = convertFromCalToDisplayDeltaTemp.ToCalculationUnit;
                }

                // Sync UA
                var uaConvSet = unitConversionSetManager.GetUnitConversionSet(UnitConversionType_enum.uctUA);

                if (uaConvSet != null)
                    SystemUnit_Label.Instance.OverallUAUserUnit =
                        uaConvSet.CurrentDisplayUnit.name;

                // For UA only the calculation-to-display factor is stored. No factor from display
                // back to calculation units is set here.
                var convertFromCalToDisplayUA = uaConvSet[SystemUnit_Label.Instance.OverallUAUserUnit] as UnitConversion;
                if (convertFromCalToDisplayUA != null)
                {
                    SystemUnit_conversionFactors.ConvertToUADisplayUnitValue = convertFromCalToDisplayUA.FromCalculationUnit;
                }

                // Sync HTC
                var htcConvSet = unitConversionSetManager.GetUnitConversionSet(UnitConversionType_enum.uctHeatCoefficient);

                if (htcConvSet != null)
                    SystemUnit_Label.Instance.OverallHTCUserUnit =
                        htcConvSet.CurrentDisplayUnit.name;

                // The heat transfer coefficient keeps both directions, like area and temperature.
                var convertFromCalToDisplayHtc = htcConvSet[SystemUnit_Label.Instance.OverallHTCUserUnit] as UnitConversion;
                if (convertFromCalToDisplayHtc != null)
                {
                    SystemUnit_conversionFactors.ConvertToOverallHTCDisplayUnitValue = convertFromCalToDisplayHtc.FromCalculationUnit;
                    SystemUnit_conversionFactors.ConvertFromOverallHTCDisplayUnitValue = convertFromCalToDisplayHtc.ToCalculationUnit;
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Binds the case again from the stored path on every call and walks from the case to its
        /// Application and then to its UnitConversionSetManager. It returns null at the first link
        /// that is missing.
        /// </summary>
        private UnitConversionSetManager ParseUnitConversionSetManager()
        {
            if (string.IsNullOrEmpty(_caseFilePath)) return null;
            // BindToMoniker returns the COM object registered for the file. The as-cast yields
            // null when that object is not a SimulationCase.
            var simulationCase = Marshal.BindToMoniker(_caseFilePath) as SimulationCase;
            if (simulationCase == null) return null;
            Application application = simulationCase.Application;
            if (application == null) return null;
            return application.UnitConversionSetManager;
        }

        /// <summary>
        /// Open heat exchanger UI dialog of given heat exchanger name.
        /// </summary>
        public void OpenHeatExchangerView(string filePath, string exchangerName)
        {
            try
            {
                // Both names are required. Without them the method returns before it binds
                // anything.
                if (string.IsNullOrEmpty(exchangerName) || string.IsNullOrEmpty(filePath)) return;
                var simulationCase = Marshal.BindToMoniker(filePath) as SimulationCase;
                if (simulationCase == null) return;
                // The name must contain '@'. The part before the first '@' names the unit
                // operation or stream. Split with a count of 2 keeps any later '@' inside the
                // second part.
                if (!exchangerName.Contains('@')) return;
                var arr = exchangerName.Split(new char[] { '@' }, 2);
                string unitOpName = arr[0];
                string flowsheetTaggedName = null;
                bool isEnergyStream = false;

                // Default page. An energy stream with no attached operation overrides it to 0, and
                // reactor views override it to 3 below.
                int pageNumber = 2;
                // The graphical exchangers are displayed in pege 2
                if (arr.Length > 1)
                {
                    flowsheetTaggedName = arr[1];
                    // Example: "E1@FS1_Exchanger" splits into "E1" and "FS1_Exchanger". The suffix
                    // is cut at the last '_', giving flowsheet tag "FS1", and the name is treated
                    // as an energy stream.
                    if (flowsheetTaggedName.EndsWith("_Exchanger"))
                    {
                        flowsheetTaggedName =
                             flowsheetTaggedName.Substring(0, flowsheetTaggedName.LastIndexOf('_'));
                        isEnergyStream = true;
                    }
                    else if (flowsheetTaggedName.Contains('_') && flowsheetTaggedName.Contains('@'))
                    {
                        flowsheetTaggedName =
                            flowsheetTaggedName.Substring(0, flowsheetTaggedName.LastIndexOf('_'));
                    }
                }
                // The trimmed tag is matched against flowsheet names through the whole tree. A
                // name ending in '@' leaves an empty tag, so no flowsheet is found and the method
                // returns.
                var flowsheet = FindFlowsheet(simulationCase.Flowsheet, flowsheetTaggedName);
                if (flowsheet == null) return;
                BackDoor backDoor = null;

                // For an energy stream, the stream is looked up by name. If no operation is
                // attached, the stream itself is opened on page 0. Otherwise the first attached
                // operation is opened on the default page.
                if (isEnergyStream)
                {
                    var streams = flowsheet.Streams;
                    // Names comes back as an untyped value, so it is cast to string[] before the
                    // LINQ Contains test.
                    if (((string[])streams.Names).Contains(unitOpName))
                    {
                        var processStream = streams[unitOpName] as ProcessStream;
                        var attachment = processStream.AttachedOpers;
                        if (attachment.Count == 0)
                        {
                            backDoor = processStream as BackDoor;
                            pageNumber = 0;
                        }
                        else
                        {
                            backDoor = attachment[0] as BackDoor;
                        }
                    }

                }
                else
                {
                    // Calling the flowsheet indexer with Type.Missing omits the optional COM
                    // argument and returns the flowsheet's operations collection, the same
                    // Operations object that GetEnergyStreams passes on.
                    var operations = flowsheet[Type.Missing];
                    if (((string[])operations.Names).Contains(unitOpName))
                    {
                        backDoor = operations[unitOpName] as BackDoor;
                    }
                }
                if (backDoor != null)
                {
                    // The tabbed view is requested first, and its page variable is written
                    // afterwards.
                    backDoor.SendBackDoorMessage("ViewTabbed");
                    // The Gibbs, conversion, kinetic and equilibrium reactor views open on page 3.
                    // This applies even when the reactor was reached through an energy stream's
                    // attachment.
                    if (backDoor is GibbsReactor || backDoor is ConversionReactor || backDoor is KineticReactor || backDoor is EquilibriumReactor)
                        pageNumber = 3;
                    // The page number is written through the back-door variable path
                    // ":PageNumber.0".
                    backDoor[":PageNumber.0"].Variable.SetValue(pageNumber);
                }

            }
            catch (Exception e)
            {
                // Any exception is caught here and not rethrown, so the caller gets no sign that
                // the view did not open.
                string msg=e.Message;
            }
        }

        /// <summary>
        /// Searches depth first, checking the parent before its children, and returns the first
        /// flowsheet whose name equals the tag. An empty tag returns null at once. It compares
        /// name, whereas GetFlowsheetsName reports TaggedName.
        /// </summary>
        private Flowsheet FindFlowsheet(Flowsheet fs, string tag)
        {
            if (string.IsNullOrEmpty(tag)) return null;
            if (fs.name == tag) return fs;
            foreach (Flowsheet child in fs.Flowsheets)
            {
                var result = FindFlowsheet(child, tag);
                if (result != null) return result;
            }
            return null;
        }

        public void Start(string filePath, bool? updateTree)
        {
            // An empty path returns before the stored path is replaced, so a previously started
            // case stays current.
            if (string.IsNullOrEmpty(filePath)) return;
            _caseFilePath = filePath;
            // This resolution sits before the try, so a failure here reaches the caller, unlike
            // failures later in Start.
            _container.Resolve<CaseDocument>();//initializing case file manager for register event...
            try
            {
                var simCase = Marshal.BindToMoniker(filePath) as SimulationCase;
                var backDoor = simCase as BackDoor;
                if (backDoor == null) return;
                // This message is sent before any utility or parameter data is read from the case.
                backDoor.SendBackDoorMessage("SetUtilityInformation");

                // Defaults used when a read fails or cannot be parsed. The numbers fall back to 0
                // and the topology flag to true, so an unreadable flag counts as changed.
                bool topologyChanged = true;
                double lifeOfPlant = 0;
                double operatingHours = 0;
                double carbonFeeTax = 0;

                IList<string> flowsheetsName = new List<string>();
                IList<string> utilityNames = new List<string>();
                IList<double> utilMin = new List<double>();
                IList<double> utilFactor = new List<double>();
                // Returns null names, but empty out lists, when the case has no utility manager.
                utilityNames = GetUtilityDataFromHYSYSPUM(simCase.ProcessUtilityManager, out utilMin, out utilFactor);

                // Each read runs GetData on a pool thread, and a continuation parses the result
                // into a captured local. These tasks are the continuations, so WaitAll waits until
                // every local has been written. If GetData throws, reading Result inside the
                // continuation rethrows and faults it.
                var plantTask = Task.Factory.StartNew(() => GetData(backDoor, BackDoorMessageTypeEnum.OperatingLifeOfPlant)).ContinueWith(
                    plantTsk =>
                    {
                        double life;
                        // Parsing goes through ToString. For example, a boxed 315360000.0 becomes
                        // "315360000" and parses back to the same value. Null or unparsable text
                        // gives 0.
                        if (plantTsk.Result == null || !double.TryParse(plantTsk.Result.ToString(), out life))
                        {
                            life = 0;
                        }
                        lifeOfPlant = life;
                    });

                var hoursTask = Task.Factory.StartNew(() => GetData(backDoor, BackDoorMessageTypeEnum.OperatingHoursPerYear)).ContinueWith(
                    hoursTsk =>
                    {
                        double hours;
                        if (hoursTsk.Result == null || !double.TryParse(hoursTsk.Result.ToString(), out hours))
                        {
                            hours = 0;
                        }
                        operatingHours = hours;
                    });

                var carbonFeeTask = Task.Factory.StartNew(() => GetData(backDoor, BackDoorMessageTypeEnum.CarbonFee)).ContinueWith(
                    carbonFeeTsk =>
                    {
                        double carbonFee;
                        if (carbonFeeTsk.Result == null || !double.TryParse(carbonFeeTsk.Result.ToString(), out carbonFee))
                        {
                            carbonFee = 0;
                        }
                        carbonFeeTax = carbonFee;
                    });

                // The list is cast to object only to give the task a result, and as IList<string>
                // restores the type afterwards.
                var flowsheetTask = Task.Factory.StartNew(() => (object)GetFlowsheetsName(simCase.Flowsheet)).ContinueWith(
                    flTsk =>
                    {
                        flowsheetsName = flTsk.Result as IList<string>;
                    });

                var topologyTask =
                    Task.Factory.StartNew(() => GetData(backDoor, BackDoorMessageTypeEnum.TopologyChanged)).ContinueWith(
                        topologyChange =>
                        {
                            bool topologyFlag;
                            // GetData already converts this value with Convert.ToBoolean, so
                            // ToString yields "True" or "False", both of which bool.TryParse
                            // accepts. The default of true therefore applies only when the result
                            // is null.
                            if (topologyChange.Result == null || !bool.TryParse(topologyChange.Result.ToString(), out topologyFlag))
                            {
                                topologyFlag = true; 
                            }
                            topologyChanged = topologyFlag;
                        });

                // A null dictionary is passed, so each stream's utility name comes from the
                // stream's own tag.
                IEnumerable<HYSYSEnergyStream> energyStreams = null;
                var streamTask =
                    Task.Factory.StartNew(
                        () => energyStreams = GetEnergyStreams(simCase.Flowsheet, simCase.ProcessUtilityManager, null));
                // If any task faults, WaitAll throws an AggregateException into the catch below.
                // In that case no parameter is written and no tree update is published.
                Task.WaitAll(plantTask, hoursTask, carbonFeeTask, flowsheetTask, topologyTask, streamTask);
                var hysysParameters = _container.Resolve<HYSYSParameters>();
                // Raw values are divided before storing. For example, 315360000 becomes 10, and
                // 28800000 hours input becomes 8000.
                hysysParameters.OperatingLifeOfPlant = lifeOfPlant / 31536000;
                hysysParameters.OperationHoursPerYear = operatingHours / 3600;
                hysysParameters.FlowsheetsName = flowsheetsName;
                hysysParameters.SimCase = simCase;
                hysysParameters.UtilityDeltaMinTemprature = utilMin;
                hysysParameters.UtilityFactors = utilFactor;
                hysysParameters.UtilityNames = utilityNames;
                hysysParameters.HYSYSFile = filePath;
                hysysParameters.SimulatorName = "hysys";
                hysysParameters.EnergyStreams = energyStreams;
                hysysParameters.CarbonFee = carbonFeeTax;
                hysysParameters.topologyChanged = topologyChanged;
                // SendData becomes the callback. It maps the property names "CarbonFee" and
                // "topologyChanged" to back-door writes and ignores any other name.
                hysysParameters.OnDataChanged = SendData;

                // A null updateTree counts as true, so the tree is rebuilt with CreateDefault
                // unless false is passed explicitly.
                if (updateTree ?? true)
                     _container.Resolve<IEventAggregator>().GetEvent<UpdateTreeEvent>().Publish(new UpdateTreeEventArgs {Action = OperationEnum.CreateDefault});
            }
            catch (Exception ex)
            {
                // The exception is swallowed, so a failed start leaves the parameters as they were
                // before this call.
                string msg = ex.Message;
            }
        }

        /// <summary>
        /// get the topology flag; this simulator always reports a changed topology
        /// </summary>
        /// <returns>topology flag</returns>
        public bool GetTopologyFlagFromSimulator()
        {
            // No simulator call is made. The case's own flag is read in Start through the
            // TopologyChanged back-door variable.
            return true; 
        }

        /// <summary>
        /// clear the topology flag in the simulator when the given flag is false, otherwise force the topology change flag
        /// </summary>
        /// <param name="filePath">path of the simulator file</param>
        /// <param name="topologyFlag">topology flag</param>
        public void ResetTopologyFlaginSimulator(string filePath, bool topologyFlag)
        {
            // Unlike the other entry points, this method has no try block and no path check, so
            // binding errors reach the caller.
            var simCase = Marshal.BindToMoniker(filePath) as SimulationCase;
            var backDoor = simCase as BackDoor;
            if (backDoor == null) return;
            // False sends "ClearTopologyFlag" and true sends "ForceTopologyChangeFlag".
            if (!topologyFlag)
                backDoor.SendBackDoorMessage("ClearTopologyFlag");
            else
                backDoor.SendBackDoorMessage("ForceTopologyChangeFlag");
        }

        /// <summary>
        /// Sets the delatica temperature value of the utility in the simulator.
        /// </summary>
        /// <param name="utilityName">Name of the utility</param>
        /// <param name="tempVal">Temperature to be set</param>
        public void SetUtilityDeltaTMin(string utilityName, double tempVal)
        {
            try
            {
                // The path comes from CaseDocument rather than from the path stored by Start.
                string filePath = _container.Resolve<CaseDocument>().GetCaseFilePath(_container);
                if (string.IsNullOrEmpty(filePath)) return;
                var simCase = Marshal.BindToMoniker(filePath) as SimulationCase;
                if (simCase == null) return;

                var utilMgr = simCase.ProcessUtilityManager;
                BackDoor backDoor = utilMgr as BackDoor;
                if (backDoor == null) return;
                // A linear, case-sensitive search picks the first utility whose name matches
                // exactly. With duplicate names only the first is changed, and an unknown name
                // writes nothing.
                string[] utilityNames = utilMgr.UtilityName.Values as string[];
                int utilityIdx = -1;
                for (int i = 0; i < utilityNames.Length; i++)
                {
                    if (utilityNames[i] == utilityName)
                    {
                        utilityIdx = i; break;
                    }
                }
                if (utilityIdx >= 0)
                {
                    var idx = utilityIdx.ToString();
                    // The utility's position is appended to the variable path. For example, index
                    // 2 gives ":DeltaTemp.909.2".
                    var actualInputVariable = string.Concat(":DeltaTemp.909.", idx);
                    var deltaTemp = backDoor[actualInputVariable];
                    if (deltaTemp == null)
                    {
                        return;
                    }
                    var var = deltaTemp.Variable as InternalRealVariable;
                    if (var == null)
                    {
                        return;
                    }
                    // The value is written as given. A missing variable, or one that is not a real
                    // variable, returns above without writing.
                    var.Value = tempVal;
                }
            }
            catch (Exception e)
            {
                string msg = e.Message;
            }
        }

        #endregion

        /// <summary>
        /// notify case document in container to set case as dirty
        /// </summary>
        public void SetSimulatorCaseDirty()
        {
            // Only publishes EASetDocumentDirtyEvent with empty args and does not touch the
            // simulator.
            if (_container == null) return;
            _container.Resolve<IEventAggregator>().GetEvent<EASetDocumentDirtyEvent>().Publish(EventArgs.Empty);
        }
        
        /// <summary>
        /// Walks the tree with a stack. Children are pushed in order, so they are visited in
        /// reverse: a root with children A and B yields root, B and B's subtree, then A. Flowsheets
        /// of type "sruflowsheet" are left out of the names, but their children are still visited.
        /// </summary>
        private IList<string> GetFlowsheetsName(Flowsheet flowsheet)
        {
            IList<string> fsNames=new List<string>();
            var stack=new Stack<Flowsheet>();
            stack.Push(flowsheet);
            while (stack.Count>0)
            {
                var cur = stack.Pop();
                if (cur!=null && cur.TypeName != "sruflowsheet")
                fsNames.Add(cur.TaggedName);
                if (cur.Flowsheets.Count > 0)
                {
                    for (int i = 0; i < cur.Flowsheets.Count; i++)
                    {
                        stack.Push(cur.Flowsheets[i] as Flowsheet);
                    }
                }
            }
            return fsNames;
        }

        /// <summary>
        /// Transit the notification message "Add New Utility" to unity
        /// </summary>
        public void OnAddNewUtility()
        {
            // Publishes with a null payload. Each HYSYSEnergyStream built below receives this
            // method as its add-utility callback.
            _container.Resolve<IEventAggregator>().GetEvent<EAAddNewUtilityEvent>().Publish(null);
        }

        /// <summary>
        /// Gets a list of utility properties, including utility names, delatT, fuel factors from HYSYS ProcessUtilityManager.
        /// </summary>
        /// <param name="utilMgr"><see cref="ProcessUtilityManager"/></param>
        /// <param name="utilDTMins">Minimum Temperature difference, an output parameter.</param>
        /// <param name="utilFactors">Fuel CO2 emission factors, an output parameter.</param>
        /// <returns>Utility names.</returns>
        private IList<string> GetUtilityDataFromHYSYSPUM(ProcessUtilityManager utilMgr, out IList<double> utilDTMins, out IList<double> utilFactors)
        {
            // A null manager returns null names together with empty out lists. Start stores that
            // null as UtilityNames.
            IList<string> utilities = new List<string>();
            utilDTMins = new List<double>();
            utilFactors = new List<double>();
            if (utilMgr == null)
            {
                return null;
            }
            string[] utilityNames = utilMgr.UtilityName.Values as string[];
            double[] utilitiesFactors = utilMgr.FuelCO2EmissionFactor.Values as double[];
            double[] utilitiesDTs = utilMgr.DeltaT.Values as double[];
            // The loop runs over the emission-factor array and reads the name and DeltaT arrays at
            // the same index, so the three results are aligned by position.
            for (int i = 0; i < utilitiesFactors.Length; i++)
            {
                utilities.Add(utilityNames[i]);
                utilFactors.Add(utilitiesFactors[i]);
                utilDTMins.Add(utilitiesDTs[i]);
            }
            return utilities;
        }

        /// <summary>
        /// Builds one HYSYSEnergyStream for each energy stream that has a nonzero heat flow and a
        /// temperature pair from its unit operation. Each flowsheet is visited from a stack, and
        /// streams and operations are tagged with an abbreviation of the flowsheet's tagged name.
        /// </summary>
        private IEnumerable<HYSYSEnergyStream> GetEnergyStreams(Flowsheet flowsheet, ProcessUtilityManager utilityManager, Dictionary<string, IList<string>> flowsheetEnergyStreamDic = null)
        {
            Collection<HYSYSEnergyStream> energyStreams = new Collection<HYSYSEnergyStream>();
            // Index 0 holds the utilities whose inlet is below the outlet, and index 1 the
            // reverse. Both lists end with the add-new entry. If reading fails, both entries stay
            // null.
            var utilities = GetUtilities(utilityManager);
            // Returns the first attached operation name, or null when the attachment, its names or
            // the list is empty. Names must cast to IList<string>, which a string[] does.
            Func<FixedAttachments, string> getUnitOp = (FixedAttachments attachment) =>
                {
                    if (attachment == null || attachment.Names == null) return null;
                    IList<string> opNameList = attachment.Names as IList<string>;
                    if (opNameList == null || opNameList.Count == 0) return null;
                    return opNameList[0];
                };
            Stack<Flowsheet> stack = new Stack<Flowsheet>();
            stack.Push(flowsheet);
            while (stack.Count > 0)
            {
                var cur = stack.Pop();
                
                // The child push sits inside this block. So a flowsheet of type "sruflowsheet", or
                // one with null EnergyStreams, is skipped together with its whole subtree.
                // GetFlowsheetsName, by contrast, still descends into such subtrees.
                if (cur.EnergyStreams != null && cur.TypeName!="sruflowsheet")
                {
                    var names = cur.EnergyStreams.Names as IList<string>;
                    for (int i = 0; i < cur.EnergyStreams.Count; i++)
                    {
                        var es = cur.EnergyStreams[i] as ProcessStream;
                        if (es != null)
                        {
                            try
                            {
                                // Direction comes from the sign of the heat flow and which side
                                // the operation sits on. With an upstream operation, +5 counts as
                                // produced and -5 as consumed. With only a downstream operation,
                                // +5 counts as consumed and -5 as produced. With neither, op stays
                                // null and is passed on as it is.
                                string op = getUnitOp(es.UpstreamOpers);
                                bool isProduced = false;
                                bool isConnection = false;
                                bool isAssignedProduced = false;
                                //Case when the ES is connected upstream of a unit
                                isConnection = !string.IsNullOrEmpty(op);
                                if (isConnection && es.HeatFlowValue > 0) isProduced = true;
                                if (isConnection && es.HeatFlowValue < 0)
                                    isProduced = false;
                                // Streams with a heat flow of magnitude below 1e-10 are dropped.
                                // This happens after the upstream check but before the downstream
                                // lookup.
                                if (Math.Abs(es.HeatFlowValue) < 1e-10)
                                    continue;
                                if (op == null)
                                    op = getUnitOp(es.DownstreamOpers);
                                //Case when the ES is only connected downstream of a unit
                                if (!isConnection &&
                                    !string.IsNullOrEmpty(op))
                                    isAssignedProduced = true;
                                if (isAssignedProduced && es.HeatFlowValue > 0)
                                    isProduced = false;
                                if (isAssignedProduced && es.HeatFlowValue < 0)
                                    isProduced = true;
                                // A null result, for example from a pump or a column, drops the
                                // stream. A NaN pair is not null, so such a stream is kept.
                                Temperature? temperature = (Temperature?)GetFeedAndProductTemperature(op, cur[Type.Missing]);
                                if (!temperature.HasValue) continue;
                                // Takes the text between the first '(' and the final character.
                                // For "Main (FS1)", '(' is at 5 and the length is 10, so
                                // Substring(6, 3) gives "FS1". Without a '(' the index is -1, and
                                // only the last character is dropped, so "Case" gives "Cas".
                                string teggedNameAbbr = cur.TaggedName.Substring(cur.TaggedName.IndexOf('(') + 1, cur.TaggedName.Length - cur.TaggedName.IndexOf('(') - 2);
                                // Both names gain "@" plus the abbreviation. This is the same '@'
                                // form that OpenHeatExchangerView splits when it opens a view.
                                op = op + "@" + teggedNameAbbr;
                                names[i] = names[i] + "@" + teggedNameAbbr;
                                var converter = UnitValueFactory.Create(ValueUnitEnum.Energy);
                                // A produced stream gets utilities[0] and a consumed one gets
                                // utilities[1]. UtilityName is read from the dictionary entry
                                // keyed by the hash-code text of the tagged name, at the same
                                // position i, when that entry exists and is long enough. Otherwise
                                // it falls back to the stream's own utility tag. The utility
                                // arrays are read fresh from the manager for each stream.
                                energyStreams.Add(new HYSYSEnergyStream(es.SetUtilityTagName, OnAddNewUtility)
                                {
                                    Name = names[i],
                                    UtilityTypes = isProduced ? utilities[0] : utilities[1],
                                    Unit = op,
                                    FlowSheetName = cur.TaggedName,
                                    UtilityName = ((flowsheetEnergyStreamDic != null) && flowsheetEnergyStreamDic.ContainsKey(cur.TaggedName.GetHashCode().ToString()) && 
                                    flowsheetEnergyStreamDic[cur.TaggedName.GetHashCode().ToString()].Count > i) ? flowsheetEnergyStreamDic[cur.TaggedName.GetHashCode().ToString()][i] : es.GetUtilityTagName(),
                                    InletTemperatrues = utilityManager.InletTemperature.Values as double[],
                                    OutletTemperatures = utilityManager.OutletTemperature.Values as double[],
                                    UtilDeltaT = utilityManager.DeltaT.Values as double[],
                                    FeedAndProductTemperature = temperature.Value,
                                    UtilitiesOriginalTypes = utilityManager.UtilityName.Values as string[],
                                    ValueUnitConverter = converter,
                                    ShowConfigurationChangedOnDashboardAction = () =>
                                    {
                                        // When the stream invokes this action, the dashboard is
                                        // switched to the ConfigurationChanged status through the
                                        // energy-analysis agent, if one resolves.
                                        if (_container != null)
                                        {
                                            IEnergyAnalysisAgent iEnergyAnalysisAgent = _container.Resolve<IEnergyAnalysisAgent>();
                                            if (iEnergyAnalysisAgent != null)
                                            {
                                                iEnergyAnalysisAgent.UpdateDashboardStatus(new UpdateDashboardStatusArgs
                                                {
                                                    Mode = BelneLia.ActivationDashboard.Infrastructure.Controls.StatusControlDisplayMode.ConfigurationChanged,
                                                    Hint = "ConfigurationChanged",
                                                });
                                            }
                                        }
                                    }
                                });
                            }
                            catch (COMException e)
                            {
                                // Only a COMException is caught, and it drops just this stream.
                                // Any other exception leaves GetEnergyStreams and faults the
                                // stream task in Start.
                                string msg = e.Message;
                            }
                        }
                    }
                    // Child flowsheets are pushed only after their parent's streams have been
                    // handled.
                    if (cur.Flowsheets.Count > 0)
                    {
                        for (int i = 0; i < cur.Flowsheets.Count; i++)
                        {
                            stack.Push(cur.Flowsheets[i] as Flowsheet);
                        }
                    }
                }
            }
            return energyStreams;
        }
        
        /// <summary>
        /// Returns a boxed Temperature pair of feed and product temperature, or null when the
        /// operation is missing or its type is not supported. Every exception becomes null, so this
        /// method never throws to its caller.
        /// </summary>
        private object GetFeedAndProductTemperature(string utilityOpertation, Operations operations)
        {
            try
            {
                if (operations == null) return null;
                double unitOpFDT = double.NaN, unitOpPDT = double.NaN;
                // Looks up the operation's position by name. A negative position means it is not
                // on this flowsheet.
                int idx = operations.get_index(utilityOpertation);
                if (idx < 0) return null;
                UnitOperationTypeEnum unitOpTpe;
                // Case-insensitive, so "heaterop" parses as Heaterop. A type with no matching
                // member returns null.
                if (!Enum.TryParse(operations[idx].TypeName, true, out unitOpTpe)) return null;
                // The first attached feed and product are read for every matched type, before the
                // switch. A failure here therefore returns null through a catch, even for types
                // whose case does not use these streams.
                ProcessStream feedStm = operations[idx].AttachedFeeds[0] as ProcessStream;
                ProcessStream prodStm = operations[idx].AttachedProducts[0] as ProcessStream;
                // For these types, both temperatures come from the first attached feed and
                // product. If either stream is missing, both values stay NaN and a NaN pair is
                // returned instead of null.
                if (unitOpTpe == UnitOperationTypeEnum.flashtank ||
                    unitOpTpe == UnitOperationTypeEnum.sep3op ||
                    unitOpTpe == UnitOperationTypeEnum.partialcondenser ||
                    unitOpTpe == UnitOperationTypeEnum.reactorop ||
                    unitOpTpe == UnitOperationTypeEnum.kineticreactorop ||
                    unitOpTpe == UnitOperationTypeEnum.pfreactorop ||
                    unitOpTpe == UnitOperationTypeEnum.conversionreactorop ||
                    unitOpTpe == UnitOperationTypeEnum.equilibriumreactorop ||
                    unitOpTpe == UnitOperationTypeEnum.gibbsreactorop)
                {
                    if (feedStm != null && prodStm != null)
                    {
                        unitOpFDT = feedStm.TemperatureValue;
                        unitOpPDT = prodStm.TemperatureValue;
                    }
                }
                // Every named member has a case, so the default branch is reached only when
                // TryParse accepts a numeric TypeName outside the defined values.
                switch (unitOpTpe)
                {
                    case UnitOperationTypeEnum.Unknow:
                    case UnitOperationTypeEnum.Columnop:
                    case UnitOperationTypeEnum.distillation:
                    case UnitOperationTypeEnum.reboiledabsorber:
                    case UnitOperationTypeEnum.Pumpop:
                    case UnitOperationTypeEnum.Compressop:
                    case UnitOperationTypeEnum.Compressor:
                    case UnitOperationTypeEnum.fractop:
                    case UnitOperationTypeEnum.expandop:
                        return null;
                    case UnitOperationTypeEnum.Coolerop: 
                    case UnitOperationTypeEnum.Heaterop:
                        // Coolers and heaters use the operation's own feed and product temperature
                        // values.
                        return new Temperature((double)operations[idx].FeedTemperatureValue, (double)operations[idx].ProductTemperatureValue);
                    case UnitOperationTypeEnum.Bpreboiler: 
                    case UnitOperationTypeEnum.totalcondenser:
                    case UnitOperationTypeEnum.Condenser3op:
                        // Reboilers and condensers pair the first feed stream with the liquid
                        // stream.
                        return new Temperature((double)operations[idx].FeedStreams[0].TemperatureValue, (double)operations[idx].LiquidStream.TemperatureValue);
                    case UnitOperationTypeEnum.Separator:
                        var feed = operations[idx].AttachedFeeds[0];
                        var separator = operations[idx];
                        // Separators pair the first attached feed with the vapour product, using
                        // their Temperature properties rather than TemperatureValue.
                        return new Temperature(feed.Temperature, separator.VapourProduct.Temperature);
                    case UnitOperationTypeEnum.flashtank:
                    case UnitOperationTypeEnum.sep3op:
                    case UnitOperationTypeEnum.partialcondenser:
                    case UnitOperationTypeEnum.reactorop:
                    case UnitOperationTypeEnum.kineticreactorop:
                    case UnitOperationTypeEnum.gibbsreactorop:
                    case UnitOperationTypeEnum.pfreactorop:
                    case UnitOperationTypeEnum.conversionreactorop:
                    case UnitOperationTypeEnum.equilibriumreactorop:
                        return new Temperature(unitOpFDT,unitOpPDT);
                    default:
                        return new Temperature(double.NaN, double.NaN);
                }
            }
            catch (ArgumentNullException)
            {
                return null;
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }
            catch (ArgumentException)
            {
                return null;
            }
            catch (NullReferenceException)
            {
                return null;
            }
            catch (Exception e)
            {
                string msg = e.Message;
                return null;
            }
        }

        private IList<string>[] GetUtilities(ProcessUtilityManager utilityManager)
        {
            // Both entries start null and are filled only at the end of the try, so a failure
            // partway leaves the whole array null-filled.
            IList<string>[] utilities=new IList<string>[2];
            try
            {
                Collection<string> hotUtilities = new Collection<string>();
                Collection<string> coldUtilities = new Collection<string>();
                string[] utilityTypes = utilityManager.UtilityName.Values as string[];
                double[] inletTemps=utilityManager.InletTemperature.Values as double[];
                double[] outletTemps=utilityManager.OutletTemperature.Values as double[];
                for (int i = 0; i < utilityTypes.Length; i++)
                {
                    // Utilities with equal inlet and outlet, or with a temperature below -273.15,
                    // go in neither list. For example, inlet 250 and outlet 200 go to
                    // coldUtilities, while inlet 30 and outlet 40 go to hotUtilities.
                    if (inletTemps[i] != outletTemps[i] && 
                        IsTemperatureDefined(inletTemps[i]) && IsTemperatureDefined(outletTemps[i]))
                    {
                        if (inletTemps[i] > outletTemps[i])
                        {
                            coldUtilities.Add(utilityTypes[i]);
                        }
                        else
                        {
                            hotUtilities.Add(utilityTypes[i]);
                        }
                    }
                }
                // The add-new resource text is appended last to both lists, so it always follows
                // the real utilities.
                string first = UIResources.AddNew;
                coldUtilities.Add(first);
                hotUtilities.Add(first);
                utilities[0] = hotUtilities;
                utilities[1] = coldUtilities;
            }
            catch (NullReferenceException)
            {
                
            }
            return utilities;
        }

        /// <summary>
        /// Only values strictly below -273.15 count as undefined. -273.15 itself counts as defined,
        /// and so does NaN, because any comparison with NaN is false.
        /// </summary>
        private bool IsTemperatureDefined(double temp)
        {
            bool isDefined = true;
            if (temp < -273.15)
            {
                isDefined = false;
            }
            return isDefined;
        }

        private void SendData(object newValue, string property)
        {
            // The case is bound again from the path Start stored.
            var simCase = Marshal.BindToMoniker(this._caseFilePath) as SimulationCase;
            var backDoor = simCase as BackDoor;
            if (backDoor == null) return;

            string command = string.Empty; ;
            DataTypes type = DataTypes.Unknown;
            // -1 means "no mapping". getCommand returns an empty string and getType returns
            // Unknown for it, so an unmatched property name returns without writing.
            var messageType = (BackDoorMessageTypeEnum)(-1);
            switch (property)
            {
                case "CarbonFee":
                    messageType = BackDoorMessageTypeEnum.CarbonFee;
                    break;
                case "topologyChanged":
                    messageType = BackDoorMessageTypeEnum.TopologyChanged;
                    break;
                default:
                    break;
            }
            command = getCommand(messageType);
            type = getType(messageType);
            switch (type)
            {
                case DataTypes.Unknown:
                    return;
                case DataTypes.Real:
                case DataTypes.Boolean:
                    double temp = Convert.ToDouble(newValue);
                    SetInternalRealData(backDoor, command, temp);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Maps a message type to its back-door variable path. The Save types embed the enum's
        /// integer value in the path, and the other types use fixed paths. An unmapped type returns
        /// an empty string, which GetData treats as nothing to read.
        /// </summary>
        private string getCommand(BackDoorMessageTypeEnum messageType)
        {
            var command = string.Empty;
            switch (messageType)
            {
                case BackDoorMessageTypeEnum.SaveStreams:
                    command = string.Format(CultureInfo.InvariantCulture, ":Name.{0}.[]", (int)messageType);
                    break;
                case BackDoorMessageTypeEnum.SaveOperations:
                case BackDoorMessageTypeEnum.SaveSelectedOperation:
                    command = string.Format(CultureInfo.InvariantCulture, ":ExtraData.{0}.[]", (int)messageType);
                    break;
                case BackDoorMessageTypeEnum.OperatingLifeOfPlant:
                    command = ":Time.400";
                    break;
                case BackDoorMessageTypeEnum.CarbonFee:
                    command = ":CostPerMass.194";
                    break;
                case BackDoorMessageTypeEnum.OperatingHoursPerYear:
                    command = ":Time.402";
                    break;
                case BackDoorMessageTypeEnum.TopologyChanged:
                    command = ":Boolean.701";
                    break;
            }
            return command;
        }

        /// <summary>
        /// Chooses which accessor GetData and SendData use for the variable. Unmapped types give
        /// Unknown.
        /// </summary>
        private DataTypes getType(BackDoorMessageTypeEnum messageType)
        {
            DataTypes type = DataTypes.Unknown;
            switch (messageType)
            {
                case BackDoorMessageTypeEnum.CarbonFee:
                case BackDoorMessageTypeEnum.OperatingLifeOfPlant:
                case BackDoorMessageTypeEnum.OperatingHoursPerYear:
                    type = DataTypes.Real;
                    break;
                case BackDoorMessageTypeEnum.TopologyChanged:
                    type = DataTypes.Boolean;
                    break;
                case BackDoorMessageTypeEnum.SaveStreams:
                    type = DataTypes.TextFlex;
                    break;
                case BackDoorMessageTypeEnum.SaveOperations:
                case BackDoorMessageTypeEnum.SaveSelectedOperation:
                    type = DataTypes.RealFlex;
                    break;
                default:
                    break;
            }
            return type;
        }
        
        /// <summary>
        /// Every listed message type returns ":ClearTopologyFlag", and any other type returns an
        /// empty string.
        /// </summary>
        private string getMessage(BackDoorMessageTypeEnum messageType)
        {
            string str = string.Empty;
            switch (messageType)
            {
                case BackDoorMessageTypeEnum.CarbonFee:
                case BackDoorMessageTypeEnum.OperatingLifeOfPlant:
                case BackDoorMessageTypeEnum.OperatingHoursPerYear:
                case BackDoorMessageTypeEnum.SaveStreams:
                case BackDoorMessageTypeEnum.SaveOperations:
                case BackDoorMessageTypeEnum.SaveSelectedOperation:
                case BackDoorMessageTypeEnum.TopologyChanged:
                    str= ":ClearTopologyFlag";
                    break;
                default:
                    break;
            }
            return str;
        }

        /// <summary>
        /// Reads one back-door value as a boxed object, or null when there is no command or the
        /// variable is missing or of a different kind.
        /// </summary>
        private object GetData(BackDoor backDoor, BackDoorMessageTypeEnum messageType)
        {
            object data = null;
            string command = getCommand(messageType);
            if (command == string.Empty)
            {
                return data;
            }
           
           
            DataTypes type = getType(messageType);
            switch (type)
            {
                case DataTypes.Real:
                case DataTypes.Boolean:
                    // For Boolean, the real value is converted, so 0.0 becomes false and 1.0
                    // becomes true. Convert.ToBoolean on a null object returns false, so a missing
                    // flag reaches Start as false rather than null.
                    data = GetInternalRealData(backDoor, command);
                    if (type == DataTypes.Boolean)
                    {
                        data = Convert.ToBoolean(data);
                    }
                    break;
                case DataTypes.RealFlex:
                    data = GetInternalRealFlexData(backDoor, command);
                    break;
                case DataTypes.Text:
                    data = GetInternalTextData(backDoor, command);
                    break;
                case DataTypes.TextFlex:
                    data = GetInternalTextFlexData(backDoor, command);
                    break;
                default:
                    break;
            }
            return data;
        }

        /// <summary>
        /// The four getters share one pattern. Each looks up the variable wrapper by path, casts
        /// its Variable to the expected kind, and returns null if either step fails. The flex
        /// variants return Values, and the others return Value.
        /// </summary>
        private object GetInternalTextFlexData(BackDoor backDoor, string command)
        {
            var variableWrapper = backDoor[command];
            if (variableWrapper == null)
            {
                return null;
            }
            var var = variableWrapper.Variable as InternalTextFlexVariable;
            if (var == null)
            {
                return null;
            }
            return var.Values;
        }

        private object GetInternalTextData(BackDoor backDoor, string command)
        {
            var variableWrapper = backDoor[command];
            if (variableWrapper == null)
            {
                return null;
            }
            var var = variableWrapper.Variable as InternalTextVariable;
            if (var == null)
            {
                return null;
            }
            return var.Value;
        }

        private object GetInternalRealFlexData(BackDoor backDoor, string command)
        {
            var variableWrapper = backDoor[command];
            if (variableWrapper == null)
            {
                return null;
            }
            var var = variableWrapper.Variable as InternalRealFlexVariable;
            if (var == null)
            {
                return null;
            }
            return var.Values;
        }

        private object GetInternalRealData(BackDoor backDoor, string command)
        {
            var variableWrapper = backDoor[command];
            if (variableWrapper == null)
            {
                return null;
            }
            var var = variableWrapper.Variable as InternalRealVariable;
            if (var == null)
            {
                return null;
            }
            return var.Value;
        }
        /// <summary>
        /// Writes silently nothing when the variable is missing or is not a real variable.
        /// </summary>
        private void SetInternalRealData(BackDoor backDoor, string command, double value)
        {
            var variableWrapper = backDoor[command];
            if (variableWrapper == null)
            {
                return;
            }
            var var = variableWrapper.Variable as InternalRealVariable;
            if (var == null)
            {
                return;
            }
            var.Value = value;
        }

        /// <summary>
        /// Picks the accessor for a back-door variable. After Unknown = -1, the implicit values are
        /// Real 0, RealFlex 1, Text 2, TextFlex 3 and Boolean 4.
        /// </summary>
        private enum DataTypes
        {
            Unknown = -1,
            Real,
            RealFlex,
            Text,
            TextFlex,
            Boolean
        }
    }
}

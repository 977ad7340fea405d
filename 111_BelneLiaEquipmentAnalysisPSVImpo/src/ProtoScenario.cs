namespace BelneLia.EquipmentAnalysis.PSVImport { // open namespace

using System;
using Microsoft.Practices.Unity;
using System.Data;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using UnitStrings = BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings;
using BelneLia.EquipmentAnalysis.Infrastructure;
using System.Windows.Forms;
using PSVModelLibrary;

public class ProtoScenario : ProtoModel { // open class

/// <summary>
/// Counter must be set before the table is built, because the table's single row is keyed by
/// Counter; GetData runs last so it reads from a table that already holds that row.
/// </summary>
public ProtoScenario(IUnityContainer uContainer, int counter) : base(uContainer) {
  Counter = counter;
  _initializeDataTable();
  GetData();
}

#region Model Properties (public)



#region Model Hierarchy

/// <summary>
/// Empty when no relief system is assigned. Path depends on this value to decide whether the
/// scenario has a location.
/// </summary>
public override string ParentPath {
  get {
    if(this.ProtoPRDSystem != null) { return this.ProtoPRDSystem.Path; }
    else { return string.Empty; }
  }
}

/// <summary>
/// A scenario with no parent has no path at all, not just its bare Name. For example, a parent path
/// "A.B" and the name "S1" give "A.B.S1".
/// </summary>
public override string Path {
  get {
    if(string.IsNullOrEmpty(ParentPath)) { return string.Empty; }
    return ParentPath + "." + Name;
  }
}
#endregion Model Hierarchy



#region Properties

public int Counter { get; protected set; }

/// <summary>
/// Reading returns an empty string when no system is assigned. Writing an empty or null name
/// detaches the scenario; any other name is looked up through protoModelMgr and assigned.
/// </summary>
public string PRDSystemName {
  get {
    if(this.ProtoPRDSystem == null) { return string.Empty; }
    return this.ProtoPRDSystem.FullName;
  }
  set {
    if(string.IsNullOrEmpty(value)) { UnassignProtoPRDSystem(); return; }
    AssignToProtoPRDSystem(unityContainer.Resolve<IProtoModelManager>().FindProtoPRDSystem(value));
  }
}

/// <summary>
/// Turning the override off also clears any stored override path, so AttachedStreamPath falls back
/// to the relief system's stream. Turning it back on does not restore the old path.
/// </summary>
public bool AllowStreamOverride {
  get { return _allowStreamOverride; }
  set { _allowStreamOverride = value; if(!_allowStreamOverride) { _streamPathOverride = string.Empty; } }
}

/// <summary>
/// The order of the checks matters: a non-empty override wins, then the relief system's stream,
/// then an empty string.
/// </summary>
public override string AttachedStreamPath { // attached stream may be overridden, but it defaults to attaching to what the prd system is attached to
  get {
    if(!string.IsNullOrEmpty(_streamPathOverride)) { return _streamPathOverride; }
    if(this.ProtoPRDSystem != null) { return this.ProtoPRDSystem.AttachedStreamPath; }
    return string.Empty;
  }
  set {
    // Writes are ignored while overrides are disallowed. Writing an empty string while allowed
    // clears the override.
    if(AllowStreamOverride) { _streamPathOverride = value; }
  }
}

/// <summary>
/// True only when a non-empty override path is stored. It is not affected by AllowStreamOverride on
/// its own.
/// </summary>
public bool StreamIsOverridden {
  get { return !string.IsNullOrEmpty(_streamPathOverride); }
}

/// <summary>
/// Uses reference equality with the system's SizingScenario, so it is false when no system is
/// assigned.
/// </summary>
public bool IsSizingScenario {
  get { return this.ProtoPRDSystem != null && this == this.ProtoPRDSystem.SizingScenario; }
}
#endregion Properties
#endregion Model Properties (public)







#region Model Properties (protected)

#region "set data structure here"

#region protected
#region variables
/// <summary>
/// An override path can only be stored while this flag is true; see the AllowStreamOverride setter.
/// </summary>
protected bool _allowStreamOverride = false;
/// <summary>
/// Empty means no override is set.
/// </summary>
protected string _streamPathOverride = string.Empty;
#endregion
#region mapping
private PropertyFromDB<string> _prefix = new PropertyFromDB<string>("Prefix");
private PropertyFromDB<string> _name = new PropertyFromDB<string>("Name");
private PropertyFromDB<string> _item = new PropertyFromDB<string>("Item");
private PropertyFromDB<string> _suffix = new PropertyFromDB<string>("Suffix");
private PropertyFromDB<string> _service = new PropertyFromDB<string>("Service");
private PropertyFromDB<string> _phase = new PropertyFromDB<string>("Phase");
private PropertyFromDB<double> _specHeatRatio = new PropertyFromDB<double>("SpecHeatRatio");
/// <summary>
/// Each LazyDoubleProperty names its value column, its unit column, a quantity type and a default
/// unit string. The last argument names a further column, or is null.
/// </summary>
private LazyDoubleProperty _critPress = new LazyDoubleProperty("CritPress", "UOMCritPress", "AbsolutePressure", UnitStrings.AbsPressure_barA, "UOMCritPressRel");
private PropertyFromDB<string> _erosive = new PropertyFromDB<string>("Erosive");
private PropertyFromDB<string> _corrosive = new PropertyFromDB<string>("Corrosive");
private PropertyFromDB<string> _toxic = new PropertyFromDB<string>("Toxic");
private LazyDoubleProperty _operPress = new LazyDoubleProperty("OperPress", "UOMOperPress", "GaugePressure", UnitStrings.GaugePressure_barG, "UOMOperPressRel");
private LazyDoubleProperty _operTemp = new LazyDoubleProperty("OperTemp", "UOMOperTemp", "Temperature", UnitStrings.Temp_C, null);
private LazyDoubleProperty _desTemp = new LazyDoubleProperty("DesTemp", "UOMDesTemp", "Temperature", UnitStrings.Temp_C, null);
private PropertyFromDB<string> _fluidDischarge = new PropertyFromDB<string>("FluidDischarge");
private PropertyFromDB<string> _calcCode = new PropertyFromDB<string>("CalcCode");
private PropertyFromDB<string> _noFire = new PropertyFromDB<string>("NoFire");
private LazyDoubleProperty _relTemp = new LazyDoubleProperty("RelTemp", "UOMRelTemp", "Temperature", UnitStrings.Temp_C, null);
private LazyDoubleProperty _relFlow = new LazyDoubleProperty("RelFlow", "UOMRelFlow", "MassFlow", UnitStrings.MassFlow_kgh, null);
private LazyDoubleProperty _setPress = new LazyDoubleProperty("SetPress", "UOMSetPress", "GaugePressure", UnitStrings.GaugePressure_barG, "UOMSetPressRel");
private PropertyFromDB<double> _overPress = new PropertyFromDB<double>("OverPress");
private LazyDoubleProperty _superImpConstBackPress = new LazyDoubleProperty("SuperImpConstBackPress", "UOMSuperImpConstBackPress", "GaugePressure", UnitStrings.GaugePressure_barG, "UOMSuperImpConstBackPressRel");
private LazyDoubleProperty _superImpVarBackPress = new LazyDoubleProperty("SuperImpVarBackPress", "UOMSuperImpVarBackPress", "DeltaPressure", UnitStrings.DeltaPressure_bar, null);
private LazyDoubleProperty _builtupBackPress = new LazyDoubleProperty("BuiltupBackPress", "UOMBuiltupBackPress", "DeltaPressure", UnitStrings.DeltaPressure_bar, null);
private LazyDoubleProperty _calcOrifice = new LazyDoubleProperty("CalcOrifice", "UOMCalcOrifice", "SmallArea", UnitStrings.SmallArea_cm2, null);
private LazyDoubleProperty _selectOrifice = new LazyDoubleProperty("SelectOrifice", "UOMSelectOrifice", "SmallArea", UnitStrings.SmallArea_cm2, null);
private PropertyFromDB<string> _valveType = new PropertyFromDB<string>("ValveType");
private PropertyFromDB<double> _coeff_C = new PropertyFromDB<double>("Coeff_C");
private PropertyFromDB<double> _coeff_Kv = new PropertyFromDB<double>("Coeff_Kv");
private PropertyFromDB<double> _coeff_Kd = new PropertyFromDB<double>("Coeff_Kd");
private PropertyFromDB<double> _coeff_kd_liquid = new PropertyFromDB<double>("Coeff_kd_liquid");
private PropertyFromDB<double> _coeff_kb = new PropertyFromDB<double>("Coeff_kb");
private PropertyFromDB<string> _coeff_kb_opt = new PropertyFromDB<string>("Coeff_kb_opt");
private PropertyFromDB<double> _coeff_kw = new PropertyFromDB<double>("Coeff_kw");
private PropertyFromDB<string> _coeff_kw_opt = new PropertyFromDB<string>("Coeff_kw_opt");
private PropertyFromDB<double> _coeff_Ksh = new PropertyFromDB<double>("Coeff_Ksh");
private PropertyFromDB<string> _coeff_Ksh_opt = new PropertyFromDB<string>("Coeff_Ksh_opt");
private PropertyFromDB<double> _coeff_Kc = new PropertyFromDB<double>("Coeff_Kc");
private PropertyFromDB<double> _coeff_kd_2ph = new PropertyFromDB<double>("Coeff_kd_2ph");
private PropertyFromDB<double> _coeff_kd_2ph_B = new PropertyFromDB<double>("Coeff_kd_2ph_B");
private PropertyFromDB<string> _typeFlow = new PropertyFromDB<string>("TypeFlow");
private PropertyFromDB<double> _valveInSize = new PropertyFromDB<double>("ValveInSize");
private PropertyFromDB<double> _valveOutSize = new PropertyFromDB<double>("ValveOutSize");
private PropertyFromDB<string> _valveDesignation = new PropertyFromDB<string>("ValveDesignation");
private LazyParsedDouble _inND = new LazyParsedDouble("InND");
private PropertyFromDB<string> _inSch = new PropertyFromDB<string>("InSch");
private LazyParsedDouble _outND = new LazyParsedDouble("OutND");
private PropertyFromDB<string> _outSch = new PropertyFromDB<string>("OutSch");
private LazyParsedDouble _inID = new LazyParsedDouble("InID");
private LazyParsedDouble _outID = new LazyParsedDouble("OutID");
/// <summary>
/// The inlet and outlet roughness share the UOMRough unit column, and the lengths, pressure drops
/// and maximum drops also share their unit columns by pair.
/// </summary>
private LazyParsedDouble _inRough = new LazyParsedDouble("InRough", "UOMRough", "SmallLength", UnitStrings.SmallLength_in, (string)null);
private LazyParsedDouble _outRough = new LazyParsedDouble("OutRough", "UOMRough", "SmallLength", UnitStrings.SmallLength_in, (string)null);
private LazyParsedDouble _inEquivLength = new LazyParsedDouble("InEquivLength", "UOMEquivLength", "Length", UnitStrings.Length_m, (string)null);
private LazyParsedDouble _outEquivLength = new LazyParsedDouble("OutEquivLength", "UOMEquivLength", "Length", UnitStrings.Length_m, (string)null);
private LazyParsedDouble _inPDrop = new LazyParsedDouble("InPDrop", "UOMPDrop", "DeltaPressure", UnitStrings.DeltaPressure_bar, (string)null);
private LazyParsedDouble _outPDrop = new LazyParsedDouble("OutPDrop", "UOMPDrop", "DeltaPressure", UnitStrings.DeltaPressure_bar, (string)null);
private LazyParsedDouble _inMaxPDrop = new LazyParsedDouble("InMaxPDrop", "UOMMaxPDrop", "DeltaPressure", UnitStrings.DeltaPressure_bar, (string)null);
private LazyParsedDouble _outMaxPDrop = new LazyParsedDouble("OutMaxPDrop", "UOMMaxPDrop", "DeltaPressure", UnitStrings.DeltaPressure_bar, (string)null);
private LazyParsedDouble _outCritVel = new LazyParsedDouble("OutCritVel", "UOMOutCritVel", "Velocity", UnitStrings.Velocity_ms, (string)null);
private LazyDoubleProperty _upratedFlow = new LazyDoubleProperty("UpratedFlow", "UOMUpratedFlow", "MassFlow", UnitStrings.MassFlow_kgh, null);
private PropertyFromDB<string> _calcNotes = new PropertyFromDB<string>("CalcNotes");
private PropertyFromDB<string> _ruptDisk = new PropertyFromDB<string>("RuptDisk");
/// <summary>
/// Each LazyParsedBool is built from a column name, a comparison string and a flag. The option and
/// tube-to-shell fields use "1", SpareValve uses "No", and the Coeff_F options use "by User".
/// </summary>
private LazyParsedBool _opt_150_Less = new LazyParsedBool("opt_150_Less", "1", true);
private LazyParsedBool _opt_150_Plus = new LazyParsedBool("opt_150_Plus", "1", true);
private LazyParsedBool _opt_Non_Flash = new LazyParsedBool("opt_Non_Flash", "1", true);
private PropertyFromDB<double> _valveInRating = new PropertyFromDB<double>("ValveInRating");
private PropertyFromDB<double> _valveOutRating = new PropertyFromDB<double>("ValveOutRating");
private PropertyFromDB<double> _omega = new PropertyFromDB<double>("Omega");
private PropertyFromDB<bool> _rLS_Flag = new PropertyFromDB<bool>("RLS_Flag");
private PropertyFromDB<bool> _dS_Flag = new PropertyFromDB<bool>("DS_Flag");
private PropertyFromDB<bool> _pV_Flag = new PropertyFromDB<bool>("PV_Flag");
private PropertyFromDB<string> _additionalValve1 = new PropertyFromDB<string>("AdditionalValve1");
private PropertyFromDB<string> _additionalValve2 = new PropertyFromDB<string>("AdditionalValve2");
private PropertyFromDB<string> _additionalValve3 = new PropertyFromDB<string>("AdditionalValve3");
private PropertyFromDB<string> _reliefLoadSumm_Note = new PropertyFromDB<string>("ReliefLoadSumm_Note");
private PropertyFromDB<string> _reliefLoadSumm_Rev = new PropertyFromDB<string>("ReliefLoadSumm_Rev");
private PropertyFromDB<double> _massFlux = new PropertyFromDB<double>("MassFlux");
private PropertyFromDB<double> _upstrPress = new PropertyFromDB<double>("UpstrPress");
private PropertyFromDB<double> _convBackPress = new PropertyFromDB<double>("ConvBackPress");
private PropertyFromDB<double> _balancedBackPress = new PropertyFromDB<double>("BalancedBackPress");
private PropertyFromDB<double> _pilotBackPress = new PropertyFromDB<double>("PilotBackPress");
private PropertyFromDB<double> _inMaxPDropLimit = new PropertyFromDB<double>("InMaxPDropLimit");
private PropertyFromDB<double> _outAvgVel = new PropertyFromDB<double>("OutAvgVel");
private PropertyFromDB<double> _outExitVelLimit = new PropertyFromDB<double>("OutExitVelLimit");
private LazyParsedBool _spareValve = new LazyParsedBool("SpareValve", "No", false);
private PropertyFromDB<string> _dataStatus = new PropertyFromDB<string>("DataStatus");
private PropertyFromDB<double> _eLCalcFlag = new PropertyFromDB<double>("ELCalcFlag");
private PropertyFromDB<double> _percOrificeUsed = new PropertyFromDB<double>("PercOrificeUsed");
private LazyDoubleProperty _totBackPress = new LazyDoubleProperty("TotBackPress", "UOMTotBackPress", "DeltaPressure", UnitStrings.DeltaPressure_bar, null);
private PropertyFromDB<string> _valveMaterial = new PropertyFromDB<string>("ValveMaterial");
private PropertyFromDB<bool> _liquidTrim = new PropertyFromDB<bool>("LiquidTrim");
private LazyDoubleProperty _noiseDistance = new LazyDoubleProperty("NoiseDistance", "UOMNoiseDistance", "Length", UnitStrings.Length_m, null);
private PropertyFromDB<string> _fFScenarioDescr = new PropertyFromDB<string>("FFScenarioDescr");
private LazyDoubleProperty _fFDesRate = new LazyDoubleProperty("FFDesRate", "FFUOMDesRate", "MassFlow", UnitStrings.MassFlow_kgh, null);
private PropertyFromDB<double> _fFPercent = new PropertyFromDB<double>("FFPercent");
private PropertyFromDB<string> _fIREScenarioDescr = new PropertyFromDB<string>("FIREScenarioDescr");
private PropertyFromDB<bool> _fIREWetted = new PropertyFromDB<bool>("FIREWetted");
private PropertyFromDB<bool> _fIREUnwetted = new PropertyFromDB<bool>("FIREUnwetted");
private PropertyFromDB<bool> _fIREDrainage = new PropertyFromDB<bool>("FIREDrainage");
private PropertyFromDB<bool> _fIREOpt_1 = new PropertyFromDB<bool>("FIREOpt_1");
private PropertyFromDB<bool> _fIREOpt_2 = new PropertyFromDB<bool>("FIREOpt_2");
private PropertyFromDB<string> _fIREVesselType = new PropertyFromDB<string>("FIREVesselType");
private LazyParsedDouble _fIREDiameter = new LazyParsedDouble("FIREDiameter", "FIREUOMDiameter", "Length", UnitStrings.Length_m, (string)null);
private LazyParsedDouble _fIREHeight = new LazyParsedDouble("FIREHeight", "FIREUOMHeight", "Length", UnitStrings.Length_m, (string)null);
private LazyParsedDouble _fIRELiqLevel = new LazyParsedDouble("FIRELiqLevel", "FIREUOMLiqLevel", "Length", UnitStrings.Length_m, (string)null);
private LazyParsedDouble _fIREVesselElevation = new LazyParsedDouble("FIREVesselElevation", "FIREUOMVesselElevation", "Length", UnitStrings.Length_m, (string)null);
private LazyParsedDouble _fIREFlameHeight = new LazyParsedDouble("FIREFlameHeight", "FIREUOMFlameHeight", "Length", UnitStrings.Length_m, (string)null);
private PropertyFromDB<bool> _fIREPipingContr = new PropertyFromDB<bool>("FIREPipingContr");
private LazyParsedDouble _fIREPipingSurfaceRatio = new LazyParsedDouble("FIREPipingSurfaceRatio");
private LazyParsedDouble _fIREExposedArea = new LazyParsedDouble("FIREExposedArea", "FIREUOMExposedArea", "Area", UnitStrings.Area_m2, (string)null);
private LazyParsedDouble _fIRECoeff_F = new LazyParsedDouble("FIRECoeff_F");
private LazyParsedBool _fIRECoeff_F_Opt = new LazyParsedBool("FIRECoeff_F_Opt", "by User", false);
private LazyParsedDouble _fIREInsThermCond = new LazyParsedDouble("FIREInsThermCond", "FIREUOMInsThermCond", "ThermalCond", UnitStrings.TCond_SI, (string)null);
private LazyParsedDouble _fIREInsThk = new LazyParsedDouble("FIREInsThk", "FIREUOMInsThk", "SmallLength", UnitStrings.SmallLength_mm, (string)null);
private LazyParsedDouble _fIREFluidTemp = new LazyParsedDouble("FIREFluidTemp", "FIREUOMFluidTemp", "Temperature", UnitStrings.Temp_C, (string)null);
private LazyParsedDouble _fIREFluidLatHeat = new LazyParsedDouble("FIREFluidLatHeat", "FIREUOMFluidLatHeat", "MassEnthalpy", UnitStrings.MassEnthalpy_kJkg, (string)null);
private LazyParsedDouble _fIRECalcHeatInput = new LazyParsedDouble("FIRECalcHeatInput", "FIREUOMCalcHeatInput", "FireHeatFlow", UnitStrings.FireHeatInputSI, (string)null);
private LazyParsedDouble _fIRECalcRelFlow = new LazyParsedDouble("FIRECalcRelFlow", "FIREUOMCalcRelFlow", "MassFlow", UnitStrings.MassFlow_kgh, (string)null);
private LazyParsedDouble _fIREOperPress = new LazyParsedDouble("FIREOperPress", "FIREUOMOperPress", "GaugePressure", UnitStrings.GaugePressure_barG, (string)null);
private LazyParsedDouble _fIREOperTemp = new LazyParsedDouble("FIREOperTemp", "FIREUOMOperTemp", "Temperature", UnitStrings.Temp_C, (string)null);
private LazyParsedDouble _fIREWallTemp = new LazyParsedDouble("FIREWallTemp", "FIREUOMWallTemp", "Temperature", UnitStrings.Temp_C, (string)null);
private PropertyFromDB<bool> _fIREVesselActive_1 = new PropertyFromDB<bool>("FIREVesselActive_1");
private PropertyFromDB<string> _fIREVesselItem_1 = new PropertyFromDB<string>("FIREVesselItem_1");
private LazyParsedDouble _fIRECalcArea_1 = new LazyParsedDouble("FIRECalcArea_1", "FIREUOMCalcArea_1", "Area", UnitStrings.Area_m2, (string)null);
private LazyParsedDouble _fIREExposedArea_1 = new LazyParsedDouble("FIREExposedArea_1", "FIREUOMExposedArea_1", "Area", UnitStrings.Area_m2, (string)null);
private LazyParsedDouble _fIRECalcHeatInput_1 = new LazyParsedDouble("FIRECalcHeatInput_1", "FIREUOMCalcHeatInput_1", "FireHeatFlow", UnitStrings.FireHeatInputSI, (string)null);
private LazyParsedDouble _fIRECalcRelFlow_1 = new LazyParsedDouble("FIRECalcRelFlow_1", "FIREUOMCalcRelFlow_1", "MassFlow", UnitStrings.MassFlow_kgh, (string)null);
private PropertyFromDB<bool> _fIREOpt_3_1 = new PropertyFromDB<bool>("FIREOpt_3_1");
private PropertyFromDB<string> _fIREVesselItem_2 = new PropertyFromDB<string>("FIREVesselItem_2");
private PropertyFromDB<bool> _fIREOpt_1_2 = new PropertyFromDB<bool>("FIREOpt_1_2");
private PropertyFromDB<bool> _fIREVesselActive_2 = new PropertyFromDB<bool>("FIREVesselActive_2");
private PropertyFromDB<string> _fIREVesselType_2 = new PropertyFromDB<string>("FIREVesselType_2");
private LazyParsedDouble _fIREDiameter_2 = new LazyParsedDouble("FIREDiameter_2", "FIREUOMDiameter_2", "Length", UnitStrings.Length_m, (string)null);
private LazyParsedDouble _fIREHeight_2 = new LazyParsedDouble("FIREHeight_2", "FIREUOMHeight_2", "Length", UnitStrings.Length_m, (string)null);
private LazyParsedDouble _fIRELiqLevel_2 = new LazyParsedDouble("FIRELiqLevel_2", "FIREUOMLiqLevel_2", "Length", UnitStrings.Length_m, (string)null);
private LazyParsedDouble _fIREVesselElevation_2 = new LazyParsedDouble("FIREVesselElevation_2", "FIREUOMVesselElevation_2", "Length", UnitStrings.Length_m, (string)null);
private LazyParsedDouble _fIREFlameHeight_2 = new LazyParsedDouble("FIREFlameHeight_2", "FIREUOMFlameHeight_2", "Length", UnitStrings.Length_m, (string)null);
private PropertyFromDB<bool> _fIREPipingContr_2 = new PropertyFromDB<bool>("FIREPipingContr_2");
private LazyParsedDouble _fIREPipingSurfaceRatio_2 = new LazyParsedDouble("FIREPipingSurfaceRatio_2");
private LazyParsedDouble _fIRECoeff_F_2 = new LazyParsedDouble("FIRECoeff_F_2");
private LazyParsedBool _fIRECoeff_F_Opt_2 = new LazyParsedBool("FIRECoeff_F_Opt_2", "by User", false);
private LazyParsedDouble _fIREInsThermCond_2 = new LazyParsedDouble("FIREInsThermCond_2", "FIREUOMInsThermCond_2", "ThermalCond", UnitStrings.TCond_SI, (string)null);
private LazyParsedDouble _fIREInsThk_2 = new LazyParsedDouble("FIREInsThk_2", "FIREUOMInsThk_2", "SmallLength", UnitStrings.SmallLength_mm, (string)null);
private LazyParsedDouble _fIREFluidTemp_2 = new LazyParsedDouble("FIREFluidTemp_2", "FIREUOMFluidTemp_2", "Temperature", UnitStrings.Temp_C, (string)null);
private PropertyFromDB<bool> _fIREOpt_2_2 = new PropertyFromDB<bool>("FIREOpt_2_2");
private LazyParsedDouble _fIREExposedArea_2 = new LazyParsedDouble("FIREExposedArea_2", "FIREUOMExposedArea_2", "Area", UnitStrings.Area_m2, (string)null);
private LazyParsedDouble _fIRECalcArea_2 = new LazyParsedDouble("FIRECalcArea_2", "FIREUOMCalcArea_2", "Area", UnitStrings.Area_m2, (string)null);
private LazyParsedDouble _fIRECalcHeatInput_2 = new LazyParsedDouble("FIRECalcHeatInput_2", "FIREUOMCalcHeatInput_2", "FireHeatFlow", UnitStrings.FireHeatInputSI, (string)null);
private LazyParsedDouble _fIREFluidLatHeat_2 = new LazyParsedDouble("FIREFluidLatHeat_2", "FIREUOMFluidLatHeat_2", "MassEnthalpy", UnitStrings.MassEnthalpy_kJkg, (string)null);
private LazyParsedDouble _fIRECalcRelFlow_2 = new LazyParsedDouble("FIRECalcRelFlow_2", "FIREUOMCalcRelFlow_2", "MassFlow", UnitStrings.MassFlow_kgh, (string)null);
private PropertyFromDB<bool> _fIREOpt_3_2 = new PropertyFromDB<bool>("FIREOpt_3_2");
private PropertyFromDB<string> _fIREVesselItem_3 = new PropertyFromDB<string>("FIREVesselItem_3");
private PropertyFromDB<bool> _fIREOpt_1_3 = new PropertyFromDB<bool>("FIREOpt_1_3");
private PropertyFromDB<bool> _fIREVesselActive_3 = new PropertyFromDB<bool>("FIREVesselActive_3");
private PropertyFromDB<string> _fIREVesselType_3 = new PropertyFromDB<string>("FIREVesselType_3");
private LazyParsedDouble _fIREDiameter_3 = new LazyParsedDouble("FIREDiameter_3", "FIREUOMDiameter_3", "Length", UnitStrings.Length_m, (string)null);
private LazyParsedDouble _fIREHeight_3 = new LazyParsedDouble("FIREHeight_3", "FIREUOMHeight_3", "Length", UnitStrings.Length_m, (string)null);
private LazyParsedDouble _fIRELiqLevel_3 = new LazyParsedDouble("FIRELiqLevel_3", "FIREUOMLiqLevel_3", "Length", UnitStrings.Length_m, (string)null);
private LazyParsedDouble _fIREVesselElevation_3 = new LazyParsedDouble("FIREVesselElevation_3", "FIREUOMVesselElevation_3", "Length", UnitStrings.Length_m, (string)null);
private LazyParsedDouble _fIREFlameHeight_3 = new LazyParsedDouble("FIREFlameHeight_3", "FIREUOMFlameHeight_3", "Length", UnitStrings.Length_m, (string)null);
private PropertyFromDB<bool> _fIREPipingContr_3 = new PropertyFromDB<bool>("FIREPipingContr_3");
private LazyParsedDouble _fIREPipingSurfaceRatio_3 = new LazyParsedDouble("FIREPipingSurfaceRatio_3");
private LazyParsedDouble _fIRECoeff_F_3 = new LazyParsedDouble("FIRECoeff_F_3");
private LazyParsedBool _fIRECoeff_F_Opt_3 = new LazyParsedBool("FIRECoeff_F_Opt_3", "by User", false);
private LazyParsedDouble _fIREInsThermCond_3 = new LazyParsedDouble("FIREInsThermCond_3", "FIREUOMInsThermCond_3", "ThermalCond", UnitStrings.TCond_SI, (string)null);
private LazyParsedDouble _fIREInsThk_3 = new LazyParsedDouble("FIREInsThk_3", "FIREUOMInsThk_3", "SmallLength", UnitStrings.SmallLength_mm, (string)null);
private LazyParsedDouble _fIREFluidTemp_3 = new LazyParsedDouble("FIREFluidTemp_3", "FIREUOMFluidTemp_3", "Temperature", UnitStrings.Temp_C, (string)null);
private PropertyFromDB<bool> _fIREOpt_2_3 = new PropertyFromDB<bool>("FIREOpt_2_3");
private LazyParsedDouble _fIREExposedArea_3 = new LazyParsedDouble("FIREExposedArea_3", "FIREUOMExposedArea_3", "Area", UnitStrings.Area_m2, (string)null);
private LazyParsedDouble _fIRECalcArea_3 = new LazyParsedDouble("FIRECalcArea_3", "FIREUOMCalcArea_3", "Area", UnitStrings.Area_m2, (string)null);
private LazyParsedDouble _fIRECalcHeatInput_3 = new LazyParsedDouble("FIRECalcHeatInput_3", "FIREUOMCalcHeatInput_3", "FireHeatFlow", UnitStrings.FireHeatInputSI, (string)null);
private LazyParsedDouble _fIREFluidLatHeat_3 = new LazyParsedDouble("FIREFluidLatHeat_3", "FIREUOMFluidLatHeat_3", "MassEnthalpy", UnitStrings.MassEnthalpy_kJkg, (string)null);
private LazyParsedDouble _fIRECalcRelFlow_3 = new LazyParsedDouble("FIRECalcRelFlow_3", "FIREUOMCalcRelFlow_3", "MassFlow", UnitStrings.MassFlow_kgh, (string)null);
private PropertyFromDB<bool> _fIREOpt_3_3 = new PropertyFromDB<bool>("FIREOpt_3_3");
private PropertyFromDB<string> _rFScenarioDescr = new PropertyFromDB<string>("RFScenarioDescr");
private LazyDoubleProperty _rFDesRate = new LazyDoubleProperty("RFDesRate", "RFUOMDesRate", "MassFlow", UnitStrings.MassFlow_kgh, null);
private PropertyFromDB<double> _rFSafMult = new PropertyFromDB<double>("RFSafMult");
private PropertyFromDB<string> _tEScenarioDescr = new PropertyFromDB<string>("TEScenarioDescr");
private LazyDoubleProperty _tEHeatInput = new LazyDoubleProperty("TEHeatInput", "TEUOMHeatInput", "Energy", UnitStrings.Energy_kcalh, null);
private PropertyFromDB<double> _tESpecGravity = new PropertyFromDB<double>("TESpecGravity");
private LazyDoubleProperty _tECp = new LazyDoubleProperty("TECp", "TEUOMCp", "MassEnthalpy", UnitStrings.MassEnthalpy_kJkg, null);
private LazyDoubleProperty _tECoeff_B = new LazyDoubleProperty("TECoeff_B", "TEUOMCoeff_B", "ExpansionCoeff", UnitStrings.Coeff_SI, null);
private LazyDoubleProperty _tRLID = new LazyDoubleProperty("TRLID", "TRLUOMID", "SmallLength", UnitStrings.SmallLength_mm, null);
private LazyParsedBool _tRLTubeToShell = new LazyParsedBool("TRLTubeToShell", "1", true);
private LazyDoubleProperty _tRLOperPress = new LazyDoubleProperty("TRLOperPress", "TRLUOMOperPress", "GaugePressure", UnitStrings.GaugePressure_barG, null);
private LazyDoubleProperty _tRMID = new LazyDoubleProperty("TRMID", "TRMUOMID", "SmallLength", UnitStrings.SmallLength_mm, null);
private LazyDoubleProperty _tRMOperPress = new LazyDoubleProperty("TRMOperPress", "TRMUOMOperPress", "GaugePressure", UnitStrings.GaugePressure_barG, null);
private LazyDoubleProperty _tRMRelievingTemp = new LazyDoubleProperty("TRMRelievingTemp", "TRMUOMRelievingTemp", "Temperature", UnitStrings.Temp_C, null);
private LazyParsedBool _tRMTubeToShell = new LazyParsedBool("TRMTubeToShell", "1", true);
private LazyDoubleProperty _tRVID = new LazyDoubleProperty("TRVID", "TRVUOMID", "SmallLength", UnitStrings.SmallLength_mm, null);
private LazyDoubleProperty _tRVOperPress = new LazyDoubleProperty("TRVOperPress", "TRVUOMOperPress", "GaugePressure", UnitStrings.GaugePressure_barG, null);
private LazyDoubleProperty _tRVRelievingTemp = new LazyDoubleProperty("TRVRelievingTemp", "TRVUOMRelievingTemp", "Temperature", UnitStrings.Temp_C, null);
private LazyParsedBool _tRVTubeToShell = new LazyParsedBool("TRVTubeToShell", "1", true);
private LazyDoubleProperty _vFInletTemp = new LazyDoubleProperty("VFInletTemp", "VFUOMInletTemp", "Temperature", UnitStrings.Temp_C, null);
private LazyDoubleProperty _vFInletPress = new LazyDoubleProperty("VFInletPress", "VFUOMInletPress", "GaugePressure", UnitStrings.GaugePressure_barG, null);
private LazyDoubleProperty _vFFlowToProc = new LazyDoubleProperty("VFFlowToProc", "VFUOMFlowToProc", "MassFlow", UnitStrings.MassFlow_kgh, null);
private PropertyFromDB<double> _vFCoeff_Kv = new PropertyFromDB<double>("VFCoeff_Kv");
private PropertyFromDB<double> _vFCV_100 = new PropertyFromDB<double>("VFCV_100");
private PropertyFromDB<double> _vFMolWeight = new PropertyFromDB<double>("VFMolWeight");
private PropertyFromDB<double> _vFCompress = new PropertyFromDB<double>("VFCompress");
private LazyDoubleProperty _vFLInletPress_L = new LazyDoubleProperty("VFLInletPress_L", "VFLUOMInletPress_L", "GaugePressure", UnitStrings.GaugePressure_barG, null);
private LazyDoubleProperty _vFLFlowToProc = new LazyDoubleProperty("VFLFlowToProc", "VFLUOMFlowToProc", "MassFlow", UnitStrings.MassFlow_kgh, null);
private PropertyFromDB<double> _vFLCV_100 = new PropertyFromDB<double>("VFLCV_100");
private PropertyFromDB<double> _vFLCoeff_Kv_L = new PropertyFromDB<double>("VFLCoeff_Kv_L");
private PropertyFromDB<double> _vFLSpecGravity = new PropertyFromDB<double>("VFLSpecGravity");
private LazyDoubleProperty _vFLCritPress = new LazyDoubleProperty("VFLCritPress", "VFLUOMCritPress", "AbsolutePressure", UnitStrings.AbsPressure_barA, null);
private LazyDoubleProperty _vFLVapPress = new LazyDoubleProperty("VFLVapPress", "VFLUOMVapPress", "AbsolutePressure", UnitStrings.AbsPressure_barA, null);
private PropertyFromDB<double> _eLGlobePerp_IN = new PropertyFromDB<double>("ELGlobePerp_IN");
private PropertyFromDB<double> _eLGlobePerp_OUT = new PropertyFromDB<double>("ELGlobePerp_OUT");
private PropertyFromDB<double> _eLGlobeY_IN = new PropertyFromDB<double>("ELGlobeY_IN");
private PropertyFromDB<double> _eLGlobeY_OUT = new PropertyFromDB<double>("ELGlobeY_OUT");
private PropertyFromDB<double> _eLAngle_IN = new PropertyFromDB<double>("ELAngle_IN");
private PropertyFromDB<double> _eLAngle_OUT = new PropertyFromDB<double>("ELAngle_OUT");
private PropertyFromDB<double> _eLGate_IN = new PropertyFromDB<double>("ELGate_IN");
private PropertyFromDB<double> _eLGate_OUT = new PropertyFromDB<double>("ELGate_OUT");
private PropertyFromDB<double> _eLCheckConv_IN = new PropertyFromDB<double>("ELCheckConv_IN");
private PropertyFromDB<double> _eLCheckConv_OUT = new PropertyFromDB<double>("ELCheckConv_OUT");
private PropertyFromDB<double> _eLCheckClear_IN = new PropertyFromDB<double>("ELCheckClear_IN");
private PropertyFromDB<double> _eLCheckClear_OUT = new PropertyFromDB<double>("ELCheckClear_OUT");
private PropertyFromDB<double> _eLBfly_IN = new PropertyFromDB<double>("ELBfly_IN");
private PropertyFromDB<double> _eLBfly_OUT = new PropertyFromDB<double>("ELBfly_OUT");
private PropertyFromDB<double> _eL3WS_IN = new PropertyFromDB<double>("EL3WS_IN");
private PropertyFromDB<double> _eL3WS_OUT = new PropertyFromDB<double>("EL3WS_OUT");
private PropertyFromDB<double> _eL3WT_IN = new PropertyFromDB<double>("EL3WT_IN");
private PropertyFromDB<double> _eL3WT_OUT = new PropertyFromDB<double>("EL3WT_OUT");
private PropertyFromDB<double> _eL90Std_IN = new PropertyFromDB<double>("EL90Std_IN");
private PropertyFromDB<double> _eL90Std_OUT = new PropertyFromDB<double>("EL90Std_OUT");
private PropertyFromDB<double> _eL45Std_IN = new PropertyFromDB<double>("EL45Std_IN");
private PropertyFromDB<double> _eL45Std_OUT = new PropertyFromDB<double>("EL45Std_OUT");
private PropertyFromDB<double> _eL90Lr_IN = new PropertyFromDB<double>("EL90Lr_IN");
private PropertyFromDB<double> _eL90Lr_OUT = new PropertyFromDB<double>("EL90Lr_OUT");
private PropertyFromDB<double> _eL90Str_IN = new PropertyFromDB<double>("EL90Str_IN");
private PropertyFromDB<double> _eL90Str_OUT = new PropertyFromDB<double>("EL90Str_OUT");
private PropertyFromDB<double> _eL45Str_IN = new PropertyFromDB<double>("EL45Str_IN");
private PropertyFromDB<double> _eL45Str_OUT = new PropertyFromDB<double>("EL45Str_OUT");
private PropertyFromDB<double> _eLSqCorn_IN = new PropertyFromDB<double>("ELSqCorn_IN");
private PropertyFromDB<double> _eLSqCorn_OUT = new PropertyFromDB<double>("ELSqCorn_OUT");
private PropertyFromDB<double> _eLTee3WS_IN = new PropertyFromDB<double>("ELTee3WS_IN");
private PropertyFromDB<double> _eLTee3WS_OUT = new PropertyFromDB<double>("ELTee3WS_OUT");
private PropertyFromDB<double> _eLTee3WT_IN = new PropertyFromDB<double>("ELTee3WT_IN");
private PropertyFromDB<double> _eLTee3WT_OUT = new PropertyFromDB<double>("ELTee3WT_OUT");
private PropertyFromDB<double> _eLEntrance_IN = new PropertyFromDB<double>("ELEntrance_IN");
private PropertyFromDB<double> _eLEntrance_OUT = new PropertyFromDB<double>("ELEntrance_OUT");
private PropertyFromDB<double> _eLExit_IN = new PropertyFromDB<double>("ELExit_IN");
private PropertyFromDB<double> _eLExit_OUT = new PropertyFromDB<double>("ELExit_OUT");
private PropertyFromDB<double> _eLInND = new PropertyFromDB<double>("ELInND");
private PropertyFromDB<double> _eLOutND = new PropertyFromDB<double>("ELOutND");
private PropertyFromDB<string> _eLInSch = new PropertyFromDB<string>("ELInSch");
private PropertyFromDB<string> _eLOutSch = new PropertyFromDB<string>("ELOutSch");
private PropertyFromDB<double> _eLInID = new PropertyFromDB<double>("ELInID");
private PropertyFromDB<double> _eLOutID = new PropertyFromDB<double>("ELOutID");
private LazyDoubleProperty _eLInGeomLength = new LazyDoubleProperty("ELInGeomLength", "ELUOMGeomLength", "Length", UnitStrings.Length_m, null);
private LazyDoubleProperty _eLOutGeomLength = new LazyDoubleProperty("ELOutGeomLength", "ELUOMGeomLength", "Length", UnitStrings.Length_m, null);
private PropertyFromDB<double> _eLContrND_1 = new PropertyFromDB<double>("ELContrND_1");
private PropertyFromDB<string> _eLContrSch_1 = new PropertyFromDB<string>("ELContrSch_1");
private PropertyFromDB<double> _eLContrID_1 = new PropertyFromDB<double>("ELContrID_1");
private PropertyFromDB<double> _eLContrND_2 = new PropertyFromDB<double>("ELContrND_2");
private PropertyFromDB<string> _eLContrSch_2 = new PropertyFromDB<string>("ELContrSch_2");
private PropertyFromDB<double> _eLContrID_2 = new PropertyFromDB<double>("ELContrID_2");
private PropertyFromDB<double> _eLContr_1_IN = new PropertyFromDB<double>("ELContr_1_IN");
private PropertyFromDB<double> _eLContr_1_OUT = new PropertyFromDB<double>("ELContr_1_OUT");
private PropertyFromDB<double> _eLContr_2_IN = new PropertyFromDB<double>("ELContr_2_IN");
private PropertyFromDB<double> _eLContr_2_OUT = new PropertyFromDB<double>("ELContr_2_OUT");
private PropertyFromDB<double> _eLContr_3_IN = new PropertyFromDB<double>("ELContr_3_IN");
private PropertyFromDB<double> _eLContr_4_OUT = new PropertyFromDB<double>("ELContr_4_OUT");
private PropertyFromDB<double> _eLValveInSize = new PropertyFromDB<double>("ELValveInSize");
private PropertyFromDB<double> _eLValveOutSize = new PropertyFromDB<double>("ELValveOutSize");
private PropertyFromDB<double> _eLBall_IN = new PropertyFromDB<double>("ELBall_IN");
private PropertyFromDB<double> _eLBall_OUT = new PropertyFromDB<double>("ELBall_OUT");
private PropertyFromDB<double> _ph2InND = new PropertyFromDB<double>("Ph2InND");
private PropertyFromDB<string> _ph2InSch = new PropertyFromDB<string>("Ph2InSch");
private PropertyFromDB<double> _ph2InID = new PropertyFromDB<double>("Ph2InID");
private PropertyFromDB<double> _ph2InK_In = new PropertyFromDB<double>("Ph2InK_In");
private PropertyFromDB<double> _ph2InK_Entrance = new PropertyFromDB<double>("Ph2InK_Entrance");
private LazyDoubleProperty _ph2InEquivLength = new LazyDoubleProperty("Ph2InEquivLength", "Ph2InUOMEquivLength", "Length", UnitStrings.Length_m, null);
private PropertyFromDB<double> _ph2OutND = new PropertyFromDB<double>("Ph2OutND");
private PropertyFromDB<string> _ph2OutSch = new PropertyFromDB<string>("Ph2OutSch");
private PropertyFromDB<double> _ph2OutID = new PropertyFromDB<double>("Ph2OutID");
private LazyDoubleProperty _ph2OutEquivLength = new LazyDoubleProperty("Ph2OutEquivLength", "Ph2OutUOMEquivLength", "Length", UnitStrings.Length_m, null);
private PropertyFromDB<string> _ph2OutTypeFlow = new PropertyFromDB<string>("Ph2OutTypeFlow");
#endregion
#endregion protected




#region public

#region Events
public event EventHandler PRDSystemStreamChanged;
#endregion Events

#region Variables
/// <summary>
/// Public field, so it can also be set directly, skipping the bookkeeping in AssignToProtoPRDSystem
/// and UnassignProtoPRDSystem.
/// </summary>
public ProtoPRDSystem ProtoPRDSystem;
#endregion Variables

#region Trees
#endregion Trees

#endregion public

#endregion "set data structure here"

#endregion Model Properties (protected)







#region Non-public methods

/// <summary>
/// Reads one named column for this scenario's row, using Counter as the key.
/// </summary>
protected T dbGet<T>(string propName) {
  return dbMgr.PSVGet<T>(Counter, propName);
}

/// <summary>
/// Rebuilds the one-row "psv_main" table for this scenario, with Counter as its primary key.
/// Calling it again disposes the previous table first, so only one table per instance is ever live.
/// </summary>
protected void _initializeDataTable() {
  if(_table != null) _table.Dispose();
  _table = new DataTable("psv_main");
  _table.Columns.Add("Counter", typeof(Int32));
  _table.PrimaryKey = new DataColumn[] { _table.Columns["Counter"] };
  // This is the only row ever added; its key is the Counter value set in the constructor.
  _table.Rows.Add(Counter);
}

/// <summary>
/// Links this scenario to a relief system and keeps both sides in step. Passing the system it
/// already has does nothing, which also avoids removing and re-adding itself. The argument must not
/// be null, because it is dereferenced after the old link is dropped.
/// </summary>
internal void AssignToProtoPRDSystem(ProtoPRDSystem protoPRDSystem) {
  if(protoPRDSystem == this.ProtoPRDSystem) { return; }
  // Detach from the old system before attaching, so a scenario is never listed under two systems
  // at once.
  UnassignProtoPRDSystem();
  // The field is set before AddProtoScenario, so the system sees a scenario that already points
  // back to it.
  this.ProtoPRDSystem = protoPRDSystem;
  protoPRDSystem.AddProtoScenario(this);
}

/// <summary>
/// Removes this scenario from its system's list and clears the back reference. Does nothing when
/// there is no system.
/// </summary>
internal void UnassignProtoPRDSystem() {
  if(this.ProtoPRDSystem == null) { return; }
  // Remove from the system's list while the reference is still set; once it is cleared, the system
  // can no longer be reached.
  this.ProtoPRDSystem.RemoveProtoScenario(this);
  this.ProtoPRDSystem = null;
}

private bool disposed = false;
/// <summary>
/// Runs only once, guarded by the disposed flag. Managed cleanup only drops the reference to the
/// relief system; it does not call RemoveProtoScenario.
/// </summary>
protected override void Dispose(bool disposing) {
  if(disposed) { return; }
  if(disposing) {
    this.ProtoPRDSystem = null;
  }
  base.Dispose(disposing);
  disposed = true;
}

/// <summary>
/// Raises PRDSystemStreamChanged. The relief system is expected to call this when its attached
/// stream changes, because this scenario's AttachedStreamPath follows the system's path unless an
/// override is set.
/// </summary>
public void PRDSystemAttachedStreamChanged() {
  if(this.PRDSystemStreamChanged != null) { this.PRDSystemStreamChanged.Invoke(this, new EventArgs()); }
}
#endregion Non-public methods







#region Interface Implementations
/// <summary>
/// Activates the small group of columns needed to map a scenario, reading them while the database
/// connection is paused so they load as one batch. _setPress, _valveDesignation and _spareValve
/// also appear in ActivatePRDSystemProperties.
/// </summary>
public override void ActivateMappingProperties() { // NOTE: Keep list in sync with Activate<List>Properties functions
  pauseDBConnection();
  // Any property missing from every Activate list is never activated by this class.
  foreach(ProtoProperty p in new ProtoProperty[] {_prefix , _name , _item , _suffix , _setPress , _relFlow , _noFire , _phase , _spareValve , _dS_Flag , _selectOrifice , _valveDesignation  }) { p.Activate(this); }
  resumeDBConnection();
}
/// <summary>
/// Activates the sizing, coefficient, piping, fitting and scenario-type columns used by the import,
/// reading them as one batch between pause and resume.
/// </summary>
public override void ActivateImportProperties() { // NOTE: Keep list in sync with Activate<List>Properties functions
  pauseDBConnection();
  foreach(ProtoProperty p in new ProtoProperty[] {_calcNotes , _rLS_Flag , _relTemp , _overPress , _superImpVarBackPress , _builtupBackPress , _convBackPress , _balancedBackPress , _pilotBackPress , _coeff_kb , _coeff_kb_opt , _coeff_Kv , _coeff_kw , _coeff_kw_opt , _coeff_Ksh , _coeff_Ksh_opt , _coeff_Kd , _coeff_kd_2ph , _coeff_kd_2ph_B , _coeff_kd_liquid , _noiseDistance , _fFScenarioDescr , _fFDesRate , _fFPercent , _rFScenarioDescr , _rFDesRate , _rFSafMult , _tEScenarioDescr , _tEHeatInput , _tECoeff_B , _inMaxPDropLimit , _outAvgVel , _outExitVelLimit , _inSch , _outSch , _inND , _outND , _inRough , _outRough , _inEquivLength , _outEquivLength , _eLCalcFlag , _eL3WS_IN , _eL3WS_OUT , _eL3WT_IN , _eL3WT_OUT , _eL45Std_IN , _eL45Std_OUT , _eL45Str_IN , _eL45Str_OUT , _eL90Lr_IN , _eL90Lr_OUT , _eL90Std_IN , _eL90Std_OUT , _eL90Str_IN , _eL90Str_OUT , _eLAngle_IN , _eLAngle_OUT , _eLBall_IN , _eLBall_OUT , _eLBfly_IN , _eLBfly_OUT , _eLCheckClear_IN , _eLCheckClear_OUT , _eLCheckConv_IN , _eLCheckConv_OUT , _eLContr_1_IN , _eLContr_1_OUT , _eLContr_2_IN , _eLContr_2_OUT , _eLContr_3_IN , _eLContr_4_OUT , _eLContrID_1 , _eLContrID_2 , _eLContrND_1 , _eLContrND_2 , _eLContrSch_1 , _eLContrSch_2 , _eLEntrance_IN , _eLEntrance_OUT , _eLExit_IN , _eLExit_OUT , _eLGate_IN , _eLGate_OUT , _eLGlobePerp_IN , _eLGlobePerp_OUT , _eLGlobeY_IN , _eLGlobeY_OUT , _eLInGeomLength , _eLInID , _eLInND , _eLInSch , _eLOutGeomLength , _eLOutID , _eLOutND , _eLOutSch , _eLSqCorn_IN , _eLSqCorn_OUT , _eLTee3WS_IN , _eLTee3WS_OUT , _eLTee3WT_IN , _eLTee3WT_OUT , _eLValveInSize , _eLValveOutSize , _calcOrifice  }) { p.Activate(this); }
  resumeDBConnection();
}
/// <summary>
/// Activates the columns that describe the relief system's valve and service. Some of them overlap
/// with the mapping list.
/// </summary>
internal void ActivatePRDSystemProperties() { // NOTE: Keep list in sync with Activate<List>Properties functions
  pauseDBConnection();
  foreach(ProtoProperty p in new ProtoProperty[] {_setPress , _operPress , _operTemp , _desTemp , _calcCode , _fluidDischarge , _service , _superImpConstBackPress , _valveInSize , _valveInRating , _valveDesignation , _valveOutSize , _valveOutRating , _ruptDisk , _valveType , _valveMaterial , _coeff_Kc , _spareValve  }) { p.Activate(this); }
  resumeDBConnection();
}
#endregion Interface Implementations






#region "exposed properties"
#region public
#region Properties
/// <summary>
/// Each getter returns the wrapped property's Value. The value is only loaded from the database
/// once that property has been activated or read.
/// </summary>
public string Prefix { get { return _prefix.Value; } }
public string Name { get { return _name.Value; } }
public string Item { get { return _item.Value; } }
public string Suffix { get { return _suffix.Value; } }
public string Service { get { return _service.Value; } }
/// <summary>
/// Exposes the Phase column under a different name.
/// </summary>
public string OrificeCalcMethod { get { return _phase.Value; } }
public double SpecHeatRatio { get { return _specHeatRatio.Value; } }
public double CritPress { get { return _critPress.Value; } }
public string Erosive { get { return _erosive.Value; } }
public string Corrosive { get { return _corrosive.Value; } }
public string Toxic { get { return _toxic.Value; } }
public double OperPress { get { return _operPress.Value; } }
public double OperTemp { get { return _operTemp.Value; } }
public double DesTemp { get { return _desTemp.Value; } }
public string FluidDischarge { get { return _fluidDischarge.Value; } }
public string CalcCode { get { return _calcCode.Value; } }
/// <summary>
/// Exposes the NoFire column under a different name.
/// </summary>
public string EmergencyType { get { return _noFire.Value; } }
public double RelTemp { get { return _relTemp.Value; } }
public double RelFlow { get { return _relFlow.Value; } }
public double SetPress { get { return _setPress.Value; } }
public double OverPress { get { return _overPress.Value; } }
public double SuperImpConstBackPress { get { return _superImpConstBackPress.Value; } }
public double SuperImpVarBackPress { get { return _superImpVarBackPress.Value; } }
public double BuiltupBackPress { get { return _builtupBackPress.Value; } }
public double CalcOrifice { get { return _calcOrifice.Value; } }
public double SelectOrifice { get { return _selectOrifice.Value; } }
public string ValveType { get { return _valveType.Value; } }
public double Coeff_C { get { return _coeff_C.Value; } }
public double Coeff_Kv { get { return _coeff_Kv.Value; } }
public double Coeff_Kd { get { return _coeff_Kd.Value; } }
public double Coeff_kd_liquid { get { return _coeff_kd_liquid.Value; } }
public double Coeff_kb { get { return _coeff_kb.Value; } }
public string Coeff_kb_opt { get { return _coeff_kb_opt.Value; } }
public double Coeff_kw { get { return _coeff_kw.Value; } }
public string Coeff_kw_opt { get { return _coeff_kw_opt.Value; } }
public double Coeff_Ksh { get { return _coeff_Ksh.Value; } }
public string Coeff_Ksh_opt { get { return _coeff_Ksh_opt.Value; } }
public double Coeff_Kc { get { return _coeff_Kc.Value; } }
public double Coeff_kd_2ph { get { return _coeff_kd_2ph.Value; } }
public double Coeff_kd_2ph_B { get { return _coeff_kd_2ph_B.Value; } }
public string TypeFlow { get { return _typeFlow.Value; } }
public double ValveInSize { get { return _valveInSize.Value; } }
public double ValveOutSize { get { return _valveOutSize.Value; } }
public string ValveDesignation { get { return _valveDesignation.Value; } }
public double InND { get { return _inND.Value; } }
public string InSch { get { return _inSch.Value; } }
public double OutND { get { return _outND.Value; } }
public string OutSch { get { return _outSch.Value; } }
public double InID { get { return _inID.Value; } }
public double OutID { get { return _outID.Value; } }
public double InRough { get { return _inRough.Value; } }
public double OutRough { get { return _outRough.Value; } }
public double InEquivLength { get { return _inEquivLength.Value; } }
public double OutEquivLength { get { return _outEquivLength.Value; } }
public double InPDrop { get { return _inPDrop.Value; } }
public double OutPDrop { get { return _outPDrop.Value; } }
public double InMaxPDrop { get { return _inMaxPDrop.Value; } }
public double OutMaxPDrop { get { return _outMaxPDrop.Value; } }
public double OutCritVel { get { return _outCritVel.Value; } }
public double UpratedFlow { get { return _upratedFlow.Value; } }
public string CalcNotes { get { return _calcNotes.Value; } }
public string RuptDisk { get { return _ruptDisk.Value; } }
public bool opt_150_Less { get { return _opt_150_Less.Value; } }
public bool opt_150_Plus { get { return _opt_150_Plus.Value; } }
public bool opt_Non_Flash { get { return _opt_Non_Flash.Value; } }
public double ValveInRating { get { return _valveInRating.Value; } }
public double ValveOutRating { get { return _valveOutRating.Value; } }
public double Omega { get { return _omega.Value; } }
public bool RLS_Flag { get { return _rLS_Flag.Value; } }
public bool DS_Flag { get { return _dS_Flag.Value; } }
public bool PV_Flag { get { return _pV_Flag.Value; } }
public string AdditionalValve1 { get { return _additionalValve1.Value; } }
public string AdditionalValve2 { get { return _additionalValve2.Value; } }
public string AdditionalValve3 { get { return _additionalValve3.Value; } }
public string ReliefLoadSumm_Note { get { return _reliefLoadSumm_Note.Value; } }
public string ReliefLoadSumm_Rev { get { return _reliefLoadSumm_Rev.Value; } }
public double MassFlux { get { return _massFlux.Value; } }
public double UpstrPress { get { return _upstrPress.Value; } }
public double ConvBackPress { get { return _convBackPress.Value; } }
public double BalancedBackPress { get { return _balancedBackPress.Value; } }
public double PilotBackPress { get { return _pilotBackPress.Value; } }
public double InMaxPDropLimit { get { return _inMaxPDropLimit.Value; } }
public double OutAvgVel { get { return _outAvgVel.Value; } }
public double OutExitVelLimit { get { return _outExitVelLimit.Value; } }
public bool SpareValve { get { return _spareValve.Value; } }
public string DataStatus { get { return _dataStatus.Value; } }
public double ELCalcFlag { get { return _eLCalcFlag.Value; } }
public double PercOrificeUsed { get { return _percOrificeUsed.Value; } }
public double TotBackPress { get { return _totBackPress.Value; } }
public string ValveMaterial { get { return _valveMaterial.Value; } }
public bool LiquidTrim { get { return _liquidTrim.Value; } }
public double NoiseDistance { get { return _noiseDistance.Value; } }
public string FFScenarioDescr { get { return _fFScenarioDescr.Value; } }
public double FFDesRate { get { return _fFDesRate.Value; } }
public double FFPercent { get { return _fFPercent.Value; } }
public string FIREScenarioDescr { get { return _fIREScenarioDescr.Value; } }
public bool FIREWetted { get { return _fIREWetted.Value; } }
public bool FIREUnwetted { get { return _fIREUnwetted.Value; } }
public bool FIREDrainage { get { return _fIREDrainage.Value; } }
public bool FIREOpt_1 { get { return _fIREOpt_1.Value; } }
public bool FIREOpt_2 { get { return _fIREOpt_2.Value; } }
public string FIREVesselType { get { return _fIREVesselType.Value; } }
public double FIREDiameter { get { return _fIREDiameter.Value; } }
public double FIREHeight { get { return _fIREHeight.Value; } }
public double FIRELiqLevel { get { return _fIRELiqLevel.Value; } }
public double FIREVesselElevation { get { return _fIREVesselElevation.Value; } }
public double FIREFlameHeight { get { return _fIREFlameHeight.Value; } }
public bool FIREPipingContr { get { return _fIREPipingContr.Value; } }
public double FIREPipingSurfaceRatio { get { return _fIREPipingSurfaceRatio.Value; } }
public double FIREExposedArea { get { return _fIREExposedArea.Value; } }
public double FIRECoeff_F { get { return _fIRECoeff_F.Value; } }
public bool FIRECoeff_F_Opt { get { return _fIRECoeff_F_Opt.Value; } }
public double FIREInsThermCond { get { return _fIREInsThermCond.Value; } }
public double FIREInsThk { get { return _fIREInsThk.Value; } }
public double FIREFluidTemp { get { return _fIREFluidTemp.Value; } }
public double FIREFluidLatHeat { get { return _fIREFluidLatHeat.Value; } }
public double FIRECalcHeatInput { get { return _fIRECalcHeatInput.Value; } }
public double FIRECalcRelFlow { get { return _fIRECalcRelFlow.Value; } }
public double FIREOperPress { get { return _fIREOperPress.Value; } }
public double FIREOperTemp { get { return _fIREOperTemp.Value; } }
public double FIREWallTemp { get { return _fIREWallTemp.Value; } }
public bool FIREVesselActive_1 { get { return _fIREVesselActive_1.Value; } }
public string FIREVesselItem_1 { get { return _fIREVesselItem_1.Value; } }
public double FIRECalcArea_1 { get { return _fIRECalcArea_1.Value; } }
public double FIREExposedArea_1 { get { return _fIREExposedArea_1.Value; } }
public double FIRECalcHeatInput_1 { get { return _fIRECalcHeatInput_1.Value; } }
public double FIRECalcRelFlow_1 { get { return _fIRECalcRelFlow_1.Value; } }
public bool FIREOpt_3_1 { get { return _fIREOpt_3_1.Value; } }
public string FIREVesselItem_2 { get { return _fIREVesselItem_2.Value; } }
public bool FIREOpt_1_2 { get { return _fIREOpt_1_2.Value; } }
public bool FIREVesselActive_2 { get { return _fIREVesselActive_2.Value; } }
public string FIREVesselType_2 { get { return _fIREVesselType_2.Value; } }
public double FIREDiameter_2 { get { return _fIREDiameter_2.Value; } }
public double FIREHeight_2 { get { return _fIREHeight_2.Value; } }
public double FIRELiqLevel_2 { get { return _fIRELiqLevel_2.Value; } }
public double FIREVesselElevation_2 { get { return _fIREVesselElevation_2.Value; } }
public double FIREFlameHeight_2 { get { return _fIREFlameHeight_2.Value; } }
public bool FIREPipingContr_2 { get { return _fIREPipingContr_2.Value; } }
public double FIREPipingSurfaceRatio_2 { get { return _fIREPipingSurfaceRatio_2.Value; } }
public double FIRECoeff_F_2 { get { return _fIRECoeff_F_2.Value; } }
public bool FIRECoeff_F_Opt_2 { get { return _fIRECoeff_F_Opt_2.Value; } }
public double FIREInsThermCond_2 { get { return _fIREInsThermCond_2.Value; } }
public double FIREInsThk_2 { get { return _fIREInsThk_2.Value; } }
public double FIREFluidTemp_2 { get { return _fIREFluidTemp_2.Value; } }
public bool FIREOpt_2_2 { get { return _fIREOpt_2_2.Value; } }
public double FIREExposedArea_2 { get { return _fIREExposedArea_2.Value; } }
public double FIRECalcArea_2 { get { return _fIRECalcArea_2.Value; } }
public double FIRECalcHeatInput_2 { get { return _fIRECalcHeatInput_2.Value; } }
public double FIREFluidLatHeat_2 { get { return _fIREFluidLatHeat_2.Value; } }
public double FIRECalcRelFlow_2 { get { return _fIRECalcRelFlow_2.Value; } }
public bool FIREOpt_3_2 { get { return _fIREOpt_3_2.Value; } }
public string FIREVesselItem_3 { get { return _fIREVesselItem_3.Value; } }
public bool FIREOpt_1_3 { get { return _fIREOpt_1_3.Value; } }
public bool FIREVesselActive_3 { get { return _fIREVesselActive_3.Value; } }
public string FIREVesselType_3 { get { return _fIREVesselType_3.Value; } }
public double FIREDiameter_3 { get { return _fIREDiameter_3.Value; } }
public double FIREHeight_3 { get { return _fIREHeight_3.Value; } }
public double FIRELiqLevel_3 { get { return _fIRELiqLevel_3.Value; } }
public double FIREVesselElevation_3 { get { return _fIREVesselElevation_3.Value; } }
public double FIREFlameHeight_3 { get { return _fIREFlameHeight_3.Value; } }
public bool FIREPipingContr_3 { get { return _fIREPipingContr_3.Value; } }
public double FIREPipingSurfaceRatio_3 { get { return _fIREPipingSurfaceRatio_3.Value; } }
public double FIRECoeff_F_3 { get { return _fIRECoeff_F_3.Value; } }
public bool FIRECoeff_F_Opt_3 { get { return _fIRECoeff_F_Opt_3.Value; } }
public double FIREInsThermCond_3 { get { return _fIREInsThermCond_3.Value; } }
public double FIREInsThk_3 { get { return _fIREInsThk_3.Value; } }
public double FIREFluidTemp_3 { get { return _fIREFluidTemp_3.Value; } }
public bool FIREOpt_2_3 { get { return _fIREOpt_2_3.Value; } }
public double FIREExposedArea_3 { get { return _fIREExposedArea_3.Value; } }
public double FIRECalcArea_3 { get { return _fIRECalcArea_3.Value; } }
public double FIRECalcHeatInput_3 { get { return _fIRECalcHeatInput_3.Value; } }
public double FIREFluidLatHeat_3 { get { return _fIREFluidLatHeat_3.Value; } }
public double FIRECalcRelFlow_3 { get { return _fIRECalcRelFlow_3.Value; } }
public bool FIREOpt_3_3 { get { return _fIREOpt_3_3.Value; } }
public string RFScenarioDescr { get { return _rFScenarioDescr.Value; } }
public double RFDesRate { get { return _rFDesRate.Value; } }
public double RFSafMult { get { return _rFSafMult.Value; } }
public string TEScenarioDescr { get { return _tEScenarioDescr.Value; } }
public double TEHeatInput { get { return _tEHeatInput.Value; } }
public double TESpecGravity { get { return _tESpecGravity.Value; } }
public double TECp { get { return _tECp.Value; } }
public double TECoeff_B { get { return _tECoeff_B.Value; } }
public double TRLID { get { return _tRLID.Value; } }
public bool TRLTubeToShell { get { return _tRLTubeToShell.Value; } }
public double TRLOperPress { get { return _tRLOperPress.Value; } }
public double TRMID { get { return _tRMID.Value; } }
public double TRMOperPress { get { return _tRMOperPress.Value; } }
public double TRMRelievingTemp { get { return _tRMRelievingTemp.Value; } }
public bool TRMTubeToShell { get { return _tRMTubeToShell.Value; } }
public double TRVID { get { return _tRVID.Value; } }
public double TRVOperPress { get { return _tRVOperPress.Value; } }
public double TRVRelievingTemp { get { return _tRVRelievingTemp.Value; } }
public bool TRVTubeToShell { get { return _tRVTubeToShell.Value; } }
public double VFInletTemp { get { return _vFInletTemp.Value; } }
public double VFInletPress { get { return _vFInletPress.Value; } }
public double VFFlowToProc { get { return _vFFlowToProc.Value; } }
public double VFCoeff_Kv { get { return _vFCoeff_Kv.Value; } }
public double VFCV_100 { get { return _vFCV_100.Value; } }
public double VFMolWeight { get { return _vFMolWeight.Value; } }
public double VFCompress { get { return _vFCompress.Value; } }
public double VFLInletPress_L { get { return _vFLInletPress_L.Value; } }
public double VFLFlowToProc { get { return _vFLFlowToProc.Value; } }
public double VFLCV_100 { get { return _vFLCV_100.Value; } }
public double VFLCoeff_Kv_L { get { return _vFLCoeff_Kv_L.Value; } }
public double VFLSpecGravity { get { return _vFLSpecGravity.Value; } }
public double VFLCritPress { get { return _vFLCritPress.Value; } }
public double VFLVapPress { get { return _vFLVapPress.Value; } }
public double ELGlobePerp_IN { get { return _eLGlobePerp_IN.Value; } }
public double ELGlobePerp_OUT { get { return _eLGlobePerp_OUT.Value; } }
public double ELGlobeY_IN { get { return _eLGlobeY_IN.Value; } }
public double ELGlobeY_OUT { get { return _eLGlobeY_OUT.Value; } }
public double ELAngle_IN { get { return _eLAngle_IN.Value; } }
public double ELAngle_OUT { get { return _eLAngle_OUT.Value; } }
public double ELGate_IN { get { return _eLGate_IN.Value; } }
public double ELGate_OUT { get { return _eLGate_OUT.Value; } }
public double ELCheckConv_IN { get { return _eLCheckConv_IN.Value; } }
public double ELCheckConv_OUT { get { return _eLCheckConv_OUT.Value; } }
public double ELCheckClear_IN { get { return _eLCheckClear_IN.Value; } }
public double ELCheckClear_OUT { get { return _eLCheckClear_OUT.Value; } }
public double ELBfly_IN { get { return _eLBfly_IN.Value; } }
public double ELBfly_OUT { get { return _eLBfly_OUT.Value; } }
public double EL3WS_IN { get { return _eL3WS_IN.Value; } }
public double EL3WS_OUT { get { return _eL3WS_OUT.Value; } }
public double EL3WT_IN { get { return _eL3WT_IN.Value; } }
public double EL3WT_OUT { get { return _eL3WT_OUT.Value; } }
public double EL90Std_IN { get { return _eL90Std_IN.Value; } }
public double EL90Std_OUT { get { return _eL90Std_OUT.Value; } }
public double EL45Std_IN { get { return _eL45Std_IN.Value; } }
public double EL45Std_OUT { get { return _eL45Std_OUT.Value; } }
public double EL90Lr_IN { get { return _eL90Lr_IN.Value; } }
public double EL90Lr_OUT { get { return _eL90Lr_OUT.Value; } }
public double EL90Str_IN { get { return _eL90Str_IN.Value; } }
public double EL90Str_OUT { get { return _eL90Str_OUT.Value; } }
public double EL45Str_IN { get { return _eL45Str_IN.Value; } }
public double EL45Str_OUT { get { return _eL45Str_OUT.Value; } }
public double ELSqCorn_IN { get { return _eLSqCorn_IN.Value; } }
public double ELSqCorn_OUT { get { return _eLSqCorn_OUT.Value; } }
public double ELTee3WS_IN { get { return _eLTee3WS_IN.Value; } }
public double ELTee3WS_OUT { get { return _eLTee3WS_OUT.Value; } }
public double ELTee3WT_IN { get { return _eLTee3WT_IN.Value; } }
public double ELTee3WT_OUT { get { return _eLTee3WT_OUT.Value; } }
public double ELEntrance_IN { get { return _eLEntrance_IN.Value; } }
public double ELEntrance_OUT { get { return _eLEntrance_OUT.Value; } }
public double ELExit_IN { get { return _eLExit_IN.Value; } }
public double ELExit_OUT { get { return _eLExit_OUT.Value; } }
public double ELInND { get { return _eLInND.Value; } }
public double ELOutND { get { return _eLOutND.Value; } }
public string ELInSch { get { return _eLInSch.Value; } }
public string ELOutSch { get { return _eLOutSch.Value; } }
public double ELInID { get { return _eLInID.Value; } }
public double ELOutID { get { return _eLOutID.Value; } }
public double ELInGeomLength { get { return _eLInGeomLength.Value; } }
public double ELOutGeomLength { get { return _eLOutGeomLength.Value; } }
public double ELContrND_1 { get { return _eLContrND_1.Value; } }
public string ELContrSch_1 { get { return _eLContrSch_1.Value; } }
public double ELContrID_1 { get { return _eLContrID_1.Value; } }
public double ELContrND_2 { get { return _eLContrND_2.Value; } }
public string ELContrSch_2 { get { return _eLContrSch_2.Value; } }
public double ELContrID_2 { get { return _eLContrID_2.Value; } }
public double ELContr_1_IN { get { return _eLContr_1_IN.Value; } }
public double ELContr_1_OUT { get { return _eLContr_1_OUT.Value; } }
public double ELContr_2_IN { get { return _eLContr_2_IN.Value; } }
public double ELContr_2_OUT { get { return _eLContr_2_OUT.Value; } }
public double ELContr_3_IN { get { return _eLContr_3_IN.Value; } }
public double ELContr_4_OUT { get { return _eLContr_4_OUT.Value; } }
public double ELValveInSize { get { return _eLValveInSize.Value; } }
public double ELValveOutSize { get { return _eLValveOutSize.Value; } }
public double ELBall_IN { get { return _eLBall_IN.Value; } }
public double ELBall_OUT { get { return _eLBall_OUT.Value; } }
public double Ph2InND { get { return _ph2InND.Value; } }
public string Ph2InSch { get { return _ph2InSch.Value; } }
public double Ph2InID { get { return _ph2InID.Value; } }
public double Ph2InK_In { get { return _ph2InK_In.Value; } }
public double Ph2InK_Entrance { get { return _ph2InK_Entrance.Value; } }
public double Ph2InEquivLength { get { return _ph2InEquivLength.Value; } }
public double Ph2OutND { get { return _ph2OutND.Value; } }
public string Ph2OutSch { get { return _ph2OutSch.Value; } }
public double Ph2OutID { get { return _ph2OutID.Value; } }
public double Ph2OutEquivLength { get { return _ph2OutEquivLength.Value; } }
public string Ph2OutTypeFlow { get { return _ph2OutTypeFlow.Value; } }
#endregion Properties
#endregion public
#endregion "exposed properties"








} // close class
} // close namespace

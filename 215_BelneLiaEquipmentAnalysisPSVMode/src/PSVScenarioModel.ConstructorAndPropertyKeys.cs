/*
 * Builds a scenario model that, at construction, takes two separate message collections from the
 * Unity container. It builds its database key from the wrapped model's legacy key and declares
 * change events that other objects subscribe to. Most of the code is internal string constants,
 * grouped by region, which give each scenario value a fixed text name that any code in the
 * assembly can use. Alongside them sit per-instance state: a default unit, master-scenario
 * reference values that start as null or NaN, result lists, a fixed ascending size table and an
 * observer list. The owning PRDModel is reached by casting the inherited Owner.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;

using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using Infra=BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
  public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>, IDisposable, ISubject, INamedModel
  {
    #region Constructor
    /// <summary>
    /// Takes the container so that the base class and this constructor can resolve collaborators
    /// from it. The base constructor runs first, so uContainer is already usable in the body below.
    /// </summary>
    public PSVScenarioModel(IUnityContainer unityContainer)
      : base(unityContainer)
    {
      // Resolve is called once for each collection rather than once and shared. When the type has
      // a per-resolve registration, line-sizing messages and scenario messages then go into
      // separate collections and can be cleared or read on their own.
      mLineSizingMessages = uContainer.Resolve<PSVMessageCollection>();
      // This is the second collection. It is declared further down, next to the scenario overview
      // keys, but it is filled here together with the line-sizing collection.
      mScenarioMessages = uContainer.Resolve<PSVMessageCollection>();
    }
    #endregion

    #region Properties

    /// <value>
    /// A virtual property that must be overriden by derived classes to represent the
    /// <see cref="PSVDBKey"/> for the instance of the class.
    /// </value>
    public override PSVDBKey DBKey
    {
      get
      {
        // A new PSVDBKey is built on each get from the DB_PRDConstraints record type and
        // Model.LegacyKey. The key therefore follows whatever legacy key the wrapped model holds
        // at the time of the read. A caller that caches the result will not see later changes to
        // that key.
        return new PSVDBKey(eRecordType.DB_PRDConstraints, Model.LegacyKey);
      }
    }
    #endregion Properties

    #region Events

    /// <summary>
    /// This is the general change event and carries a PropertyEventArgs. The dedicated events below
    /// have their own delegate types, so a handler for one cannot be attached to another.
    /// </summary>
    public event EventHandler<PropertyEventArgs> PSVScenarioModelPropertyChanged;

    public event CalcEquivLengthCheckChangedEventHandler CalcEquivLengthCheckChanged;

    public event ValveDimensionsChangedEventHandler ValveDimensionsChanged;

    /// <summary>
    /// Its name is in the progressive form, unlike the two past-tense events above, which fits a
    /// notice raised before the line-sizing method switches rather than after.
    /// </summary>
    public event LineSizingMethodChangingEventHandler LineSizingMethodChanging;

    /// <summary>
    /// This event is private, so it can be subscribed to and raised only by code inside this class.
    /// Outside objects cannot attach to it, unlike the four public events above.
    /// </summary>
    private event OrificeMethodChangingEventHandler OrificeMethodChanging;
    #endregion

    #region Property Fields

    #region PL2

    /// <summary>
    /// These keys are const, so their string values are copied into each place that uses them when
    /// compiled. Changing a value changes the text used at every use site in the assembly, but it
    /// does not change any text already stored under the old value.
    /// </summary>
    internal const string s_InND = "InND";
    internal const string s_InSch = "InSch";
    internal const string s_OutND = "OutND";
    internal const string s_OutSch = "OutSch";

    /// <summary>
    /// The ID keys sit next to the ND and Sch keys. Each In key has a matching Out key, and the
    /// same layout repeats in the groups below.
    /// </summary>
    internal const string s_InID = "InID";
    internal const string s_OutID = "OutID";

    /// <summary>
    /// From here on each group starts with a UOM-prefixed key followed by its In and Out value
    /// keys. Rough, EquivLength, PDrop, MaxPDrop and CalcVel all follow this layout.
    /// </summary>
    internal const string s_UOMRough = "UOMRough";
    internal const string s_InRough = "InRough";
    internal const string s_OutRough = "OutRough";

    internal const string s_UOMEquivLength = "UOMEquivLength";
    internal const string s_InEquivLength = "InEquivLength";
    internal const string s_OutEquivLength = "OutEquivLength";

    internal const string s_UOMPDrop = "UOMPDrop";
    internal const string s_InPDrop = "InPDrop";
    internal const string s_OutPDrop = "OutPDrop";

    internal const string s_UOMMaxPDrop = "UOMMaxPDrop";
    internal const string s_InMaxPDrop = "InMaxPDrop";
    internal const string s_OutMaxPDrop = "OutMaxPDrop";

    internal const string s_UOMCalcVel = "UOMCalcVel";
    internal const string s_InCalcVel = "InCalcVel";
    internal const string s_OutCalcVel = "OutCalcVel";

    /// <summary>
    /// Unlike the groups above, the exit-velocity and critical-velocity groups have only an Out
    /// key, with no In counterpart.
    /// </summary>
    internal const string s_UOMOutExitVel = "UOMOutExitVel";
    internal const string s_OutExitVel = "OutExitVel";

    internal const string s_UOMOutCritVel = "UOMOutCritVel";
    internal const string s_OutCritVel = "OutCritVel";

    internal const string s_UOMUpratedFlow = "UOMUpratedFlow";
    internal const string s_CalcMassFlowrate = "CalcMassFlowrate";

    /// <summary>
    /// The identifier ends in LineSizing but the stored text is "RDLineMethod". Code compares the
    /// value, so a search of saved data or logs for "RDLineSizing" will not find it. Keep the value
    /// as it is if the constant is renamed.
    /// </summary>
    internal const string s_RDLineSizing = "RDLineMethod";
    internal const string s_LineSizingCriticalPressure= "LineSizingCriticalPressure";

    /// <summary>
    /// The Ph2 keys form their own In and Out sets. Each Ph2 set carries its own UOM key for
    /// equivalent length, and the In set also has two K keys that the Out set lacks.
    /// </summary>
    internal const string s_Ph2InND = "Ph2InND";
    internal const string s_Ph2InSch = "Ph2InSch";
    internal const string s_Ph2InID = "Ph2InID";
    internal const string s_Ph2InK_In = "Ph2InK_In";
    internal const string s_Ph2InK_Entrance = "Ph2InK_Entrance";
    internal const string s_Ph2InEquivLength = "Ph2InEquivLength";
    internal const string s_Ph2InUOMEquivLength = "Ph2InUOMEquivLength";

    internal const string s_Ph2OutND = "Ph2OutND";
    internal const string s_Ph2OutSch = "Ph2OutSch";
    internal const string s_Ph2OutID = "Ph2OutID";
    internal const string s_Ph2OutEquivLength = "Ph2OutEquivLength";
    internal const string s_Ph2OutUOMEquivLength = "Ph2OutUOMEquivLength";
    internal const string s_Ph2OutTypeFlow = "Ph2OutTypeFlow";

    /// <summary>
    /// The PL2 keys give their UOM entries in two spellings. Some join UOM straight to the name, as
    /// in PL2UOMSetPress, and others add an underscore, as in PL2UOM_In_LiqDens. Copy the exact
    /// text when adding a sibling key.
    /// </summary>
    internal const string s_PL2StreamNumb = "PL2StreamNumb";
    internal const string s_PL2SetPress = "PL2SetPress";
    internal const string s_PL2UOMSetPress = "PL2UOMSetPress";
    internal const string s_PL2OverPress = "PL2OverPress";
    internal const string s_PL2ValveType = "PL2ValveType";
    internal const string s_PL2RelievingTemp = "PL2RelievingTemp";
    internal const string s_PL2UOMRelievingTemp = "PL2UOMRelievingTemp";
    internal const string s_PL2BackPress = "PL2BackPress";
    internal const string s_PL2UOMBackPress = "PL2UOMBackPress";

    /// <summary>
    /// The In and Out fluid-property blocks match one to one. Each value key is followed by a UOM
    /// key, except for VapQual, which has no unit key in either block.
    /// </summary>
    internal const string s_PL2_In_VapQual = "PL2_In_VapQual";
    internal const string s_PL2_In_LiqDens = "PL2_In_LiqDens";
    internal const string s_PL2UOM_In_LiqDens = "PL2UOM_In_LiqDens";
    internal const string s_PL2_In_GasDens = "PL2_In_GasDens";
    internal const string s_PL2UOM_In_GasDens = "PL2UOM_In_GasDens";
    internal const string s_PL2_In_LiqFluidVisc = "PL2_In_LiqFluidVisc";
    internal const string s_PL2UOM_In_LiqFluidVisc = "PL2UOM_In_LiqFluidVisc";
    internal const string s_PL2_In_GasFluidVisc = "PL2_In_GasFluidVisc";
    internal const string s_PL2UOM_In_GasFluidVisc = "PL2UOM_In_GasFluidVisc";

    internal const string s_PL2_Out_VapQual = "PL2_Out_VapQual";
    internal const string s_PL2_Out_LiqDens = "PL2_Out_LiqDens";
    internal const string s_PL2UOM_Out_LiqDens = "PL2UOM_Out_LiqDens";
    internal const string s_PL2_Out_GasDens = "PL2_Out_GasDens";
    internal const string s_PL2UOM_Out_GasDens = "PL2UOM_Out_GasDens";
    internal const string s_PL2_Out_LiqFluidVisc = "PL2_Out_LiqFluidVisc";
    internal const string s_PL2UOM_Out_LiqFluidVisc = "PL2UOM_Out_LiqFluidVisc";
    internal const string s_PL2_Out_GasFluidVisc = "PL2_Out_GasFluidVisc";
    internal const string s_PL2UOM_Out_GasFluidVisc = "PL2UOM_Out_GasFluidVisc";

    /// <summary>
    /// These six unit keys are shared and carry no In or Out marker. The In and Out line keys that
    /// follow have no UOM keys of their own.
    /// </summary>
    internal const string s_PL2UOM_Rough = "PL2UOM_Rough";
    internal const string s_PL2UOM_EquivLength = "PL2UOM_EquivLength";
    internal const string s_PL2UOM_Flow = "PL2UOM_Flow";
    internal const string s_PL2UOM_PDrop = "PL2UOM_PDrop";
    internal const string s_PL2UOM_AvgVel = "PL2UOM_AvgVel";
    internal const string s_PL2UOM_RhoV2 = "PL2UOM_RhoV2";


    /// <summary>
    /// The value text is spelled "FLow", with a capital L, in both the In and the Out key. Matching
    /// by exact string only finds the key when this spelling is kept.
    /// </summary>
    internal const string s_PL2_In_ND = "PL2_In_ND";
    internal const string s_PL2_In_Sch = "PL2_In_Sch";
    internal const string s_PL2_In_ID = "PL2_In_ID";
    internal const string s_PL2_In_Rough = "PL2_In_Rough";
    internal const string s_PL2_In_EquivLength = "PL2_In_EquivLength";
    internal const string s_PL2_In_FLow = "PL2_In_FLow";
    internal const string s_PL2_In_AvgVel = "PL2_In_AvgVel";
    internal const string s_PL2_In_RhoV2 = "PL2_In_RhoV2";

    internal const string s_PL2_Out_ND = "PL2_Out_ND";
    internal const string s_PL2_Out_Sch = "PL2_Out_Sch";
    internal const string s_PL2_Out_ID = "PL2_Out_ID";
    internal const string s_PL2_Out_Rough = "PL2_Out_Rough";
    internal const string s_PL2_Out_EquivLength = "PL2_Out_EquivLength";
    internal const string s_PL2_Out_FLow = "PL2_Out_FLow";
    internal const string s_PL2_Out_AvgVel = "PL2_Out_AvgVel";
    internal const string s_PL2_Out_RhoV2 = "PL2_Out_RhoV2";
    #endregion PL2

      /// Stores the <see cref="PSVMessageCollection"/> for caclulations that originate in the model
    private PSVMessageCollection mLineSizingMessages;
    /// <summary>
    /// A new instance starts in absolute bar, so a line-sizing critical pressure read before any
    /// unit is set is taken as bara.
    /// </summary>
    private string _UOMLineSizingCriticalPressure = UnitStrings.AbsPressure_barA; // default to bara just like the rest of the app

    /// <summary>
    /// Null means no master scenario has been assigned. Code that reads the master's values must
    /// test for null first.
    /// </summary>
    internal PSVScenarioModel mRefMasterScenarioModel = null;

    /// <summary>
    /// NaN marks a reference pressure that has not been set. Any comparison with NaN, even NaN ==
    /// NaN, gives false, so test for it with double.IsNaN and not with ==.
    /// </summary>
    internal double mRefSetPressure = double.NaN;
    internal double mRefRelPressure = double.NaN;

    /// <summary>
    /// This also starts as NaN, so the same double.IsNaN test applies before the value is used in
    /// arithmetic. For example, NaN + 10 gives NaN.
    /// </summary>
    internal double mRefOrigOverP = double.NaN;


    /// <summary>
    /// This is an instance field despite its s_ prefix. Each scenario gets its own empty list at
    /// construction, so results recorded in one scenario are not shared with another.
    /// </summary>
    private List<IterationResultRLCFireModel> s_FIREIterationList = new List<IterationResultRLCFireModel>();
    /// <summary>
    /// This is also per instance and starts empty. Code that reads the steps sees only what was
    /// added to this particular scenario.
    /// </summary>
    private List<IterationResultDirectIntegrationStep> s_DirectIntegrationSteps = new List<IterationResultDirectIntegrationStep>();
    /// Represents the number of calculations that are currently running. <see cref="Calculate"/>
    /// <summary>
    /// Set while calculations are in flight so that a completion notice can be raised once, after
    /// the count gets back to zero.
    /// </summary>
    /// <summary>
    /// Marks whether a forced calculation is running next to the ordinary ones counted in
    /// CalculationsInFlightCount.
    /// </summary>
    // backing property values
    internal const string s_OpPhase = "OpPhase";
    /// <summary>
    /// These plain scenario keys follow the same rule as those above: only the string value matters
    /// when matching. Several values differ in case from their identifiers. For example, s_Atmpress
    /// holds "AtmPress" and s_Reltemp holds "RelTemp".
    /// </summary>
    internal const string s_VaporFraction = "VaporFraction";
    internal const string s_Prefix = "Prefix";
    internal const string s_Name = "Name";
    internal const string s_Item = "Item";
    internal const string s_Suffix = "Suffix";
    internal const string s_ScenarioName = "ScenarioName";
    internal const string s_Service = "Service";
    internal const string s_Fluid = "Fluid";
    internal const string s_Atmpress = "AtmPress";
    internal const string s_Reltemp = "RelTemp";
    internal const string s_RelTempSource = "RelTempSource";
    internal const string s_RelTempVF = "RelTempVF'";
    internal const string s_RelFlowSource = "RelFlowSource";
    internal const string s_Phase = "Phase";
    internal const string s_OrificeCalcModel = "OrificeCalcModel";
    internal const string s_SpecHeatRatio = "SpecHeatRatio";
    internal const string s_UOMAtmPress = "UOMAtmPress";
    internal const string s_UOMAtmPressRel = "UOMAtmPressRel";
    internal const string s_UOMOperPress = "UOMOperPress";
    internal const string s_OperTemp = "OperTemp";
    internal const string s_UOMOperTemp = "UOMOperTemp";
    internal const string s_FireCase = "FireCase";
    internal const string s_NoFire = "NoFire";
    internal const string s_UOMRelTemp = "UOMRelTemp";
    internal const string s_RelMolWeight = "RelMolWeight";
    internal const string s_RelCompress = "RelCompress";
    internal const string s_RelViscosity = "RelViscosity";
    internal const string s_UOMRelViscosity = "UOMRelViscosity";
    internal const string s_UOMRelFlow = "UOMRelFlow";
    internal const string s_SetPress = "SetPress";
    internal const string s_UOMSetPress = "UOMSetPress";
    internal const string s_UOMSetPressRel = "UOMSetPressRel";
    internal const string s_OverPress = "OverPress";
    internal const string s_UseCustomOverpressure = "UseCustomOverpressure";
    internal const string s_SuperImpConstBackPress = "SuperImpConstBackPress";
    internal const string s_UOMSuperImpConstBackPress = "UOMSuperImpConstBackPress";
    internal const string s_SuperImpVarBackPress = "SuperImpVarBackPress";
    internal const string s_UOMSuperImpVarBackPress = "UOMSuperImpVarBackPress";
    internal const string s_BuiltupBackPress = "BuiltupBackPress";
    internal const string s_UOMBuiltupBackPress = "UOMBuiltupBackPress";
    internal const string s_CalcOrifice = "CalcOrifice";
    internal const string s_UOMCalcOrifice = "UOMCalcOrifice";
    internal const string s_UOMSelectOrifice = "UOMSelectOrifice";
    internal const string s_ValveType = "ValveType";
    /// <summary>
    /// The Kd keys mix case in their values. s_Coeff_Kd holds "Coeff_Kd", while s_Coeff_Kd_liquid,
    /// s_Coeff_Kd_2ph and s_Coeff_Kd_2ph_B hold lowercase "kd". Ordinal string comparison treats
    /// these spellings as different keys.
    /// </summary>
    internal const string s_Coeff_LD_Liquid = "Coeff_LD_Liquid";
    internal const string s_Coeff_LD_Vapor = "Coeff_LD_Vapor";
    internal const string s_Coeff_LD_Mixed = "Coeff_LD_Mixed";
    internal const string s_Coeff_Kd = "Coeff_Kd";
    internal const string s_Coeff_Kd_liquid = "Coeff_kd_liquid";
    internal const string s_Coeff_Kd_2ph = "Coeff_kd_2ph";
    internal const string s_Coeff_Kd_2ph_B = "Coeff_kd_2ph_B";
    internal const string s_RDCoeff_Kd = "RDCoeff_Kd";
    internal const string s_Coeff_kb = "Coeff_kb";
    internal const string s_Coeff_Ksh = "Coeff_Ksh";
    internal const string s_Coeff_kb_opt = "Coeff_kb_opt";
    internal const string s_Coeff_C = "Coeff_C";
    internal const string s_TypeFlow = "TypeFlow";
    internal const string s_ValveInSize = "ValveInSize";
    internal const string s_ValveOutSize = "ValveOutSize";
    internal const string s_ValveDesignation = "ValveDesignation";
    internal const string s_CalcNotes = "CalcNotes";
    internal const string s_ValveInRating = "ValveInRating";
    internal const string s_ValveOutRating = "ValveOutRating";
    internal const string s_RLS_Flag = "RLS_Flag";
    internal const string s_IsSizingCase = "IsSizingCase";
    internal const string s_ConvBackPress = "ConvBackPress";
    internal const string s_BalancedBackPress = "BalancedBackPress";
    internal const string s_PilotBackPress = "PilotBackPress";
    internal const string s_InMaxPDropLimit = "InMaxPDropLimit";
    internal const string s_OutAvgVel = "OutAvgVel";
    internal const string s_OutExitVelLimit = "OutExitVelLimit";
    internal const string s_SpareValve = "SpareValve";
    internal const string s_DataStatus = "DataStatus";
    internal const string s_ELCalcFlag = "ELCalcFlag";
    /// <summary>
    /// The RhoV2 group has one UOM key and separate In and Out keys, with the same layout as the
    /// PL2 line groups above.
    /// </summary>
    internal const string s_UOMRhoV2 = "UOMRhoV2";
    internal const string s_InRhoV2 = "InRhoV2";
    internal const string s_OutRhoV2 = "OutRhoV2";
    internal const string s_PercOrificeUsed = "PercOrificeUsed";
    internal const string s_TotBackPress = "TotBackPress";
    internal const string s_UOMTotBackPress = "UOMTotBackPress";
    internal const string s_DesTemp = "DesTemp";
    internal const string s_UOMDesTemp = "UOMDesTemp";
    internal const string s_Noise = "Noise";
    internal const string s_NoiseDistance = "NoiseDistance";
    internal const string s_UOMNoiseDistance = "UOMNoiseDistance";
    internal const string s_ReactForces = "ReactForces";
    internal const string s_UOMReactForces = "UOMReactForces";
    internal const string s_ValveMaterial = "ValveMaterial";
    internal const string s_WallTemp = "WallTemp";
    internal const string s_UOMWallTemp = "UOMWallTemp";
    internal const string s_Wet_Option = "Wet_Option";
    internal const string s_FluidLambda = "FluidLambda";
    internal const string s_MaxAllowBP = "MaxAllowBP";
    internal const string s_UOMMaxAllowBP = "UOMMaxAllowBP";
    internal const string s_UOMSelCapacity = "UOMSelCapacity";
    internal const string s_SpecGravity = "SpecGravity";
    internal const string s_Coeff_kw_opt = "Coeff_kw_opt";
    internal const string s_Coeff_Ksh_opt = "Coeff_Ksh_opt";
    internal const string s_UOMExpArea = "UOMExpArea";
    internal const string s_ExpArea = "ExpArea";
    internal const string s_OperPress = "OperPress";
    /// <summary>
    /// From here to the Eta keys, most values come in pairs of a UOM_ key followed by its value
    /// key. The keys xo, Omega, Eta_c, UpstrPress, Y_go and the four Eta_v and Eta_g keys have no
    /// unit key.
    /// </summary>
    internal const string s_xo = "xo";
    internal const string s_UOM_V_vo = "UOM_V_vo";
    internal const string s_V_vo = "V_vo";
    internal const string s_UOM_V_lo = "UOM_V_lo";
    internal const string s_V_lo = "V_lo";
    internal const string s_UOM_vo = "UOM_vo";
    internal const string s_vo = "vo";
    internal const string s_UOM_h_vlo = "UOM_h_vlo";
    internal const string s_h_vlo = "h_vlo";
    internal const string s_UOM_Cp = "UOM_Cp";
    internal const string s_Cp = "Cp";
    internal const string s_UOM_v9 = "UOM_v9";
    internal const string s_v9 = "v9";
    internal const string s_Omega = "Omega";
    internal const string s_Eta_c = "Eta_c";
    internal const string s_UpstrPress = "UpstrPress";
    internal const string s_UOM_Ps = "UOM_Ps";
    internal const string s_Ps = "Ps";
    internal const string s_UOM_V_vs = "UOM_V_vs";
    internal const string s_V_vs = "V_vs";
    internal const string s_UOM_V_ls = "UOM_V_ls";
    internal const string s_V_ls = "V_ls";
    internal const string s_UOM_h_vls = "UOM_h_vls";
    internal const string s_h_vls = "h_vls";
    internal const string s_UOM_Rho_l9 = "UOM_Rho_l9";
    internal const string s_Rho_l9 = "Rho_l9";
    internal const string s_Y_go = "Y_go";
    internal const string s_UOM_V_vgo = "UOM_V_vgo";
    internal const string s_V_vgo = "V_vgo";
    internal const string s_UOM_P_vo = "UOM_P_vo";
    internal const string s_P_vo = "P_vo";
    internal const string s_Eta_vc = "Eta_vc";
    internal const string s_Eta_v = "Eta_v";
    internal const string s_Eta_gc = "Eta_gc";
    internal const string s_Eta_g = "Eta_g";
    /// <summary>
    /// These three keys take the opt_ prefix and have no unit key, unlike the valued entries before
    /// them.
    /// </summary>
    internal const string s_opt_150_Less = "opt_150_Less";
    internal const string s_opt_150_Plus = "opt_150_Plus";
    internal const string s_opt_Non_Flash = "opt_Non_Flash";
    internal const string s_CalcEquivLength = "CalcEquivLength";
    internal const string s_UOMCriticalPressure = "UOMCriticalPressure";
    internal const string s_CriticalPressure = "CriticalPressure";

    /// <summary>
    /// This is the scenario message collection that the constructor fills with a second Resolve
    /// call, separate from mLineSizingMessages.
    /// </summary>
    private PSVMessageCollection mScenarioMessages;

    /// <summary>
    /// Each size key has its own UOM key, one for the calculated size and one for the selected
    /// size. Each of the two flags after the LOverD key has no unit key.
    /// </summary>
    internal const string s_CalcRDDiam = "CalcRDDiam";
    internal const string s_UOMCalcRDDiam = "UOMCalcRDDiam";
    internal const string s_SelRDDiam = "SelRDDiam";
    internal const string s_UOMSelRDDiam = "UOMSelRDDiam";
    internal const string s_CapUncertFact = "CapUncertFact";
    internal const string s_UseDefaultCapUncertFact = "UseDefaultCapUncertFact";
    internal const string s_RDLOverD = "RDLOverD";
    internal const string s_LOverDByUser = "LOverDByUser";

    #region Member variables

    /// <summary>
    /// The table holds 29 values in ascending order, from 0.5 up to 48. It steps by 2 from 10 to 44
    /// and then jumps to 48. Any search that relies on order, such as finding the first size not
    /// below a calculated value, depends on this order. Each instance builds its own copy of the
    /// list.
    /// </summary>
    private List<double> _RDSizes =
      new List<double>(new double[] { 0.5, 0.75, 1, 1.5, 2, 2.5, 3, 4, 6, 8, 10, 12, 14, 16, 18, 20, 22, 24, 26, 28, 30, 32, 34, 36, 38, 40, 42, 44, 48 });

    /// Stores the registered <see cref="IObserver"/>s
    private List<IObserver> _observers = new List<IObserver>();
    #endregion

    #region Scenario Overview

    /// <summary>
    /// Each scenario type in this region has its own description, flow and UOM keys. The keys are
    /// built from a short prefix such as BO, CWF, FF or GEN joined to the field name.
    /// </summary>
    internal const string s_BOScenarioDescr = "BOScenarioDescr";
    internal const string s_BORelievingFlow = "BORelievingFlow";
    internal const string s_BOUOMRelievingFlow = "BOUOMRelievingFlow";

    internal const string s_CWFScenarioDescr = "CWFScenarioDescr";
    internal const string s_CWFRelievingFlow = "CWFRelievingFlow";
    internal const string s_CWFUOMRelievingFlow = "CWFUOMRelievingFlow";

    /// <summary>
    /// FF and RF add a design-rate key with its unit before the flow keys. FF adds a percent and RF
    /// adds a multiplier, so their groups are longer than the BO and GEN groups.
    /// </summary>
    internal const string s_FFScenarioDescr = "FFScenarioDescr";
    internal const string s_FFDesRate = "FFDesRate";
    internal const string s_FFUOMDesRate = "FFUOMDesRate";
    internal const string s_FFPercent = "FFPercent";
    internal const string s_FFRelievingFlow = "FFRelievingFlow";
    internal const string s_FFUOMRelievingFlow = "FFUOMRelievingFlow";

    internal const string s_GENScenarioDescr = "GENScenarioDescr";
    internal const string s_GENRelievingFlow = "GENRelievingFlow";
    internal const string s_GENUOMRelievingFlow = "GENUOMRelievingFlow";

    internal const string s_GPFScenarioDescr = "GPFScenarioDescr";
    internal const string s_GPFRelievingFlow = "GPFRelievingFlow";
    internal const string s_GPFUOMRelievingFlow = "GPFUOMRelievingFlow";

    internal const string s_RFScenarioDescr = "RFScenarioDescr";
    internal const string s_RFDesRate = "RFDesRate";
    internal const string s_RFUOMDesRate = "RFUOMDesRate";
    internal const string s_RFSafMult = "RFSafMult";
    internal const string s_RFRelievingFlow = "RFRelievingFlow";
    internal const string s_RFUOMRelievingFlow = "RFUOMRelievingFlow";

    /// <summary>
    /// The TE group is the only one here with heat-input and Cp keys. It ends with an extra unit
    /// key, s_TEUOMCoeff_B, that has no value key beside it in this region.
    /// </summary>
    internal const string s_TEScenarioDescr = "TEScenarioDescr";
    internal const string s_TEHeatInput = "TEHeatInput";
    internal const string s_TEUOMHeatInput = "TEUOMHeatInput";
    internal const string s_TESpecGravity = "TESpecGravity";
    internal const string s_TECp = "TECp";
    internal const string s_TEUOMCp = "TEUOMCp";
    internal const string s_TERelievingFlow = "TERelievingFlow";
    internal const string s_TEUOMRelievingFlow = "TEUOMRelievingFlow";
    internal const string s_TEUOMCoeff_B = "TEUOMCoeff_B";

    /// <summary>
    /// This key holds "ScenarioDescr" without the TR prefix that every other scenario-overview
    /// description key carries. Anything matched by this constant's value works with that
    /// unprefixed text.
    /// </summary>
    internal const string s_TRScenarioDescr = "ScenarioDescr";
    internal const string s_TRTubeToShell = "TRTubeToShell";
    internal const string s_TROperPress = "TROperPress";
    /// <summary>
    /// The TR unit keys for operating pressure and temperature hold TRV-prefixed text. The
    /// temperature unit constant holds "TRVUOMRelievingTemp", not text built from OperTemp, so use
    /// the constant rather than rebuilding the key from the identifier.
    /// </summary>
    internal const string s_TRUOMOperPress = "TRVUOMOperPress";
    internal const string s_TROperTemp = "TROperTemp";
    internal const string s_TRUOMOperTemp = "TRVUOMRelievingTemp";
    internal const string s_TROverPress = "TROverPress";
    internal const string s_TRID = "TRID";
    internal const string s_TRUOMID = "TRUOMID";
    internal const string s_TRCompress = "TRCompress";
    internal const string s_TRTypeFlow = "TRTypeFlow";

    /// <summary>
    /// The identifier reads MolWeight but the value is "TRMoleWeight". The constant must be used as
    /// written, or the key text will not match.
    /// </summary>
    internal const string s_TRMolWeight = "TRMoleWeight";
    internal const string s_TRSpecHeatRatio = "TRSpecHeatRatio";
    internal const string s_TRSpecGravity = "TRSpecGravity";
    internal const string s_TRVaporRatio = "TRVaporRatio";

    /// <summary>
    /// Both relieving-flow keys for TR use the TRV prefix in their values, like the unit keys
    /// above. This differs from the TR-prefixed identifiers.
    /// </summary>
    internal const string s_TRRelievingFlow = "TRVRelievingFlow";
    internal const string s_TRUOMRelievingFlow = "TRVUOMRelievingFlow";

    internal const string s_TRFlowCoefficient = "TRFlowCoefficient";

    /// <summary>
    /// The two source keys and the choke and density keys that follow extend the TR group and have
    /// no unit keys.
    /// </summary>
    internal const string s_TROperPressSource = "TROperPressSource";
    internal const string s_TROperTempSource = "TROperTempSource";

    internal const string s_TROperPhase = "TROperPhase";
    internal const string s_TRChokePressure = "TRChokePressure";
    internal const string s_TRChokeTemperature = "TRChokeTemperature";
    internal const string s_TRChokePhase = "TRChokePhase";
    internal const string s_TRDeltaP = "TRDeltaP";
    internal const string s_TRVaporDensity = "TRVaporDensity";
    internal const string s_TRLiquidDensity = "TRLiquidDensity";

    /// <summary>
    /// The VFL keys split into an _L set and a _Rel set that largely mirror each other. The casing
    /// of the suffix is not uniform: s_VFLInletPress_rel holds lowercase "rel", while its unit key
    /// s_VFLUOMInletPress_Rel holds "Rel".
    /// </summary>
    internal const string s_VFLScenarioDescr = "VFLScenarioDescr";
    internal const string s_VFLCVUnknown = "VFLCVUnknown";
    internal const string s_VFLCVKnown = "VFLCVKnown";
    internal const string s_VFLDesRate_L = "VFLDesRate_L";
    internal const string s_VFLUOMDesRate_L = "VFLUOMDesRate_L";
    internal const string s_VFLInletPress_L = "VFLInletPress_L";
    internal const string s_VFLUOMInletPress_L = "VFLUOMInletPress_L";
    internal const string s_VFLDiffPress_L = "VFLDiffPress_L";
    internal const string s_VFLUOMDiffPress_L = "VFLUOMDiffPress_L";
    internal const string s_VFLSpecGravity = "VFLSpecGravity";
    internal const string s_VFLVapPress = "VFLVapPress";
    internal const string s_VFLUOMVapPress = "VFLUOMVapPress";
    internal const string s_VFLCritPress = "VFLCritPress";
    internal const string s_VFLUOMCritPress = "VFLUOMCritPress";
    internal const string s_VFLCoeff_Kv_L = "VFLCoeff_Kv_L";
    internal const string s_VFLTypeFlow_L = "VFLTypeFlow_L";
    internal const string s_VFLCalcCV_L = "VFLCalcCV_L";
    internal const string s_VFLSpecGravity_Rel = "VFLSpecGravity_Rel";
    internal const string s_VFLVapPress_Rel = "VFLVapPress_Rel";
    internal const string s_VFLUOMVapPress_Rel = "VFLUOMVapPress_Rel";
    internal const string s_VFLCritPress_Rel = "VFLCritPress_Rel";
    internal const string s_VFLUOMCritPress_Rel = "VFLUOMCritPress_Rel";
    internal const string s_VFLInletPress_rel = "VFLInletPress_rel";
    internal const string s_VFLUOMInletPress_Rel = "VFLUOMInletPress_Rel";
    internal const string s_VFLSetPress = "VFLSetPress";
    internal const string s_VFLUOMSetPress = "VFLUOMSetPress";
    internal const string s_VFLOverPress = "VFLOverPress";
    /// <summary>
    /// These CV keys, together with the _Rel coefficient and flow-type keys, close the VFL group
    /// before its flow-to-process and relieving-flow keys.
    /// </summary>
    internal const string s_VFLCVRatio = "VFLCVRatio";
    internal const string s_VFLCV_100 = "VFLCV_100";
    internal const string s_VFLCoeff_Kv_Rel = "VFLCoeff_Kv_Rel";
    internal const string s_VFLTypeFlow_Rel = "VFLTypeFlow_Rel";
    internal const string s_VFLFlowToProc = "VFLFlowToProc";
    internal const string s_VFLUOMFlowToProc = "VFLUOMFlowToProc";
    internal const string s_VFLRelievingFlow = "VFLRelievingFlow";
    internal const string s_VFLUOMRelievingFlow = "VFLUOMRelievingFlow";
    #endregion
    #endregion

    #region Property Functions
    /// <summary>
    /// Get the owning <see cref="PRDModel"/> for this instance
    /// </summary>
    protected internal PRDModel OwnerPRD
    {
      get
      {
        // The as cast gives null when Owner is null or is not a PRDModel, and it does not throw an
        // exception. Callers must test the result before using it.
        return Owner as PRDModel;
      }
    }
    #endregion Property Functions

    #region Methods
    #endregion Methods
  }
}

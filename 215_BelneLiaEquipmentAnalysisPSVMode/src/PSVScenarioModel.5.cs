using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;

using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.Engine;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using Infra=BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
  public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>, IDisposable, ISubject, INamedModel
  {
    #region Constructor
    /// <summary>
    /// Both message collections are set here and never reassigned in this part of the class, so
    /// other members can use them without a null check.
    /// </summary>
    public PSVScenarioModel(IUnityContainer unityContainer)
      : base(unityContainer)
    {
      // Each collection is resolved separately, so line sizing and scenario messages stay apart
      // unless the container is set up to hand back one shared instance for this type.
      mLineSizingMessages = uContainer.Resolve<PSVMessageCollection>();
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
        // A new key is built on every read from the record type and the model's LegacyKey, so two
        // reads give equal content but not the same object, and a change to LegacyKey shows up in
        // the next key.
        return new PSVDBKey(eRecordType.DB_PRDConstraints, Model.LegacyKey);
      }
    }
    #endregion Properties

    #region Events

    /// <summary>
    /// Raised to report property changes of this scenario to listeners outside the model.
    /// </summary>
    public event EventHandler<PropertyEventArgs> PSVScenarioModelPropertyChanged;

    public event CalcEquivLengthCheckChangedEventHandler CalcEquivLengthCheckChanged;

    public event ValveDimensionsChangedEventHandler ValveDimensionsChanged;

    public event LineSizingMethodChangingEventHandler LineSizingMethodChanging;

    /// <summary>
    /// Unlike the other events, this one is private, so only code inside this class can subscribe
    /// to it or raise it.
    /// </summary>
    private event OrificeMethodChangingEventHandler OrificeMethodChanging;
    #endregion

    #region Property Fields

    #region PL2

    /// <summary>
    /// The values in this region are the field keys used to read and raise properties. Renaming a
    /// value changes the key that callers and stored data match on, so edit the string only
    /// together with every place that uses the same key.
    /// </summary>
    private string s_InND = "InND";
    private string s_InSch = "InSch";
    private string s_OutND = "OutND";
    private string s_OutSch = "OutSch";

    private string s_InID = "InID";
    private string s_OutID = "OutID";

    private string s_UOMRough = "UOMRough";
    private string s_InRough = "InRough";
    private string s_OutRough = "OutRough";

    private string s_UOMEquivLength = "UOMEquivLength";
    private string s_InEquivLength = "InEquivLength";
    private string s_OutEquivLength = "OutEquivLength";

    private string s_UOMPDrop = "UOMPDrop";
    private string s_InPDrop = "InPDrop";
    private string s_OutPDrop = "OutPDrop";

    private string s_UOMMaxPDrop = "UOMMaxPDrop";
    private string s_InMaxPDrop = "InMaxPDrop";
    private string s_OutMaxPDrop = "OutMaxPDrop";

    private string s_UOMCalcVel = "UOMCalcVel";
    private string s_InCalcVel = "InCalcVel";
    private string s_OutCalcVel = "OutCalcVel";

    private string s_UOMOutExitVel = "UOMOutExitVel";
    private string s_OutExitVel = "OutExitVel";

    private string s_UOMOutCritVel = "UOMOutCritVel";
    private string s_OutCritVel = "OutCritVel";

    private string s_UOMUpratedFlow = "UOMUpratedFlow";
    private string s_CalcMassFlowrate = "CalcMassFlowrate";

    /// <summary>
    /// The field name and the key differ: this field holds "RDLineMethod", not "RDLineSizing", so
    /// search by the value when tracing where the key is used.
    /// </summary>
    private string s_RDLineSizing = "RDLineMethod";
    private string s_LineSizingCriticalPressure= "LineSizingCriticalPressure";

    private string s_Ph2InND = "Ph2InND";
    private string s_Ph2InSch = "Ph2InSch";
    private string s_Ph2InID = "Ph2InID";
    private string s_Ph2InK_In = "Ph2InK_In";
    private string s_Ph2InK_Entrance = "Ph2InK_Entrance";
    private string s_Ph2InEquivLength = "Ph2InEquivLength";
    private string s_Ph2InUOMEquivLength = "Ph2InUOMEquivLength";

    private string s_Ph2OutND = "Ph2OutND";
    private string s_Ph2OutSch = "Ph2OutSch";
    private string s_Ph2OutID = "Ph2OutID";
    private string s_Ph2OutEquivLength = "Ph2OutEquivLength";
    private string s_Ph2OutUOMEquivLength = "Ph2OutUOMEquivLength";
    private string s_Ph2OutTypeFlow = "Ph2OutTypeFlow";

    private string s_PL2StreamNumb = "PL2StreamNumb";
    private string s_PL2SetPress = "PL2SetPress";
    private string s_PL2UOMSetPress = "PL2UOMSetPress";
    private string s_PL2OverPress = "PL2OverPress";
    private string s_PL2ValveType = "PL2ValveType";
    private string s_PL2RelievingTemp = "PL2RelievingTemp";
    private string s_PL2UOMRelievingTemp = "PL2UOMRelievingTemp";
    private string s_PL2BackPress = "PL2BackPress";
    private string s_PL2UOMBackPress = "PL2UOMBackPress";

    private string s_PL2_In_VapQual = "PL2_In_VapQual";
    private string s_PL2_In_LiqDens = "PL2_In_LiqDens";
    private string s_PL2UOM_In_LiqDens = "PL2UOM_In_LiqDens";
    private string s_PL2_In_GasDens = "PL2_In_GasDens";
    private string s_PL2UOM_In_GasDens = "PL2UOM_In_GasDens";
    private string s_PL2_In_LiqFluidVisc = "PL2_In_LiqFluidVisc";
    private string s_PL2UOM_In_LiqFluidVisc = "PL2UOM_In_LiqFluidVisc";
    private string s_PL2_In_GasFluidVisc = "PL2_In_GasFluidVisc";
    private string s_PL2UOM_In_GasFluidVisc = "PL2UOM_In_GasFluidVisc";

    private string s_PL2_Out_VapQual = "PL2_Out_VapQual";
    private string s_PL2_Out_LiqDens = "PL2_Out_LiqDens";
    private string s_PL2UOM_Out_LiqDens = "PL2UOM_Out_LiqDens";
    private string s_PL2_Out_GasDens = "PL2_Out_GasDens";
    private string s_PL2UOM_Out_GasDens = "PL2UOM_Out_GasDens";
    private string s_PL2_Out_LiqFluidVisc = "PL2_Out_LiqFluidVisc";
    private string s_PL2UOM_Out_LiqFluidVisc = "PL2UOM_Out_LiqFluidVisc";
    private string s_PL2_Out_GasFluidVisc = "PL2_Out_GasFluidVisc";
    private string s_PL2UOM_Out_GasFluidVisc = "PL2UOM_Out_GasFluidVisc";

    private string s_PL2UOM_Rough = "PL2UOM_Rough";
    private string s_PL2UOM_EquivLength = "PL2UOM_EquivLength";
    private string s_PL2UOM_Flow = "PL2UOM_Flow";
    private string s_PL2UOM_PDrop = "PL2UOM_PDrop";
    private string s_PL2UOM_AvgVel = "PL2UOM_AvgVel";
    private string s_PL2UOM_RhoV2 = "PL2UOM_RhoV2";


    private string s_PL2_In_ND = "PL2_In_ND";
    private string s_PL2_In_Sch = "PL2_In_Sch";
    private string s_PL2_In_ID = "PL2_In_ID";
    private string s_PL2_In_Rough = "PL2_In_Rough";
    private string s_PL2_In_EquivLength = "PL2_In_EquivLength";
    /// <summary>
    /// The key spells "FLow" with a capital L, and any lookup must match that spelling exactly.
    /// </summary>
    private string s_PL2_In_FLow = "PL2_In_FLow";
    private string s_PL2_In_AvgVel = "PL2_In_AvgVel";
    private string s_PL2_In_RhoV2 = "PL2_In_RhoV2";

    private string s_PL2_Out_ND = "PL2_Out_ND";
    private string s_PL2_Out_Sch = "PL2_Out_Sch";
    private string s_PL2_Out_ID = "PL2_Out_ID";
    private string s_PL2_Out_Rough = "PL2_Out_Rough";
    private string s_PL2_Out_EquivLength = "PL2_Out_EquivLength";
    private string s_PL2_Out_FLow = "PL2_Out_FLow";
    private string s_PL2_Out_AvgVel = "PL2_Out_AvgVel";
    private string s_PL2_Out_RhoV2 = "PL2_Out_RhoV2";
    #endregion PL2

      /// Stores the <see cref="PSVMessageCollection"/> for caclulations that originate in the model
    private PSVMessageCollection mLineSizingMessages;
    /// <summary>
    /// Defaults to absolute pressure in barA, so a critical pressure value read before any unit is
    /// chosen is taken as bara.
    /// </summary>
    private string _UOMLineSizingCriticalPressure = UnitStrings.AbsPressure_barA; // default to bara just like the rest of the app

    /// <summary>
    /// Stays null until a reference master scenario is assigned; code reading it has to cope with
    /// null.
    /// </summary>
    internal PSVScenarioModel mRefMasterScenarioModel = null;

    /// <summary>
    /// NaN marks a reference pressure that has not been set yet. Any comparison with NaN is false,
    /// so test with double.IsNaN rather than ==.
    /// </summary>
    internal double mRefSetPressure = double.NaN;
    internal double mRefRelPressure = double.NaN;

    /// <summary>
    /// Also NaN until set, under the same rule as the reference set and relief pressures above.
    /// </summary>
    internal double mRefOrigOverP = double.NaN;


    /// <summary>
    /// Holds the per-step results of the fire iteration. It starts empty rather than null, so code
    /// can enumerate it before any calculation has run.
    /// </summary>
    private List<IterationResultRLCFireModel> s_FIREIterationList = new List<IterationResultRLCFireModel>();
    /// <summary>
    /// Holds the direct integration step results and, like the fire list, starts out empty rather
    /// than null.
    /// </summary>
    private List<IterationResultDirectIntegrationStep> s_DirectIntegrationSteps = new List<IterationResultDirectIntegrationStep>();
    /// Represents the number of calculations that are currently running. <see cref="Calculate"/>
    private uint CalculationsInFlightCount = 0;
    /// <summary>
    /// Set while calculations are in flight so that a completion notice can be raised once, after
    /// the count gets back to zero.
    /// </summary>
    private bool ShouldRaiseRanCalculations = false;
    /// <summary>
    /// Marks whether a forced calculation is running next to the ordinary ones counted in
    /// CalculationsInFlightCount.
    /// </summary>
    private bool ForcedCalculationInFlight = false;
    // backing property values
    private string s_OpPhase = "OpPhase";
    private string s_VaporFraction = "VaporFraction";
    private string s_Prefix = "Prefix";
    private string s_Name = "Name";
    private string s_Item = "Item";
    private string s_Suffix = "Suffix";
    private string s_ScenarioName = "ScenarioName";
    private string s_Service = "Service";
    private string s_Fluid = "Fluid";
    private string s_Atmpress = "AtmPress";
    private string s_Reltemp = "RelTemp";
    private string s_RelTempSource = "RelTempSource";
    /// <summary>
    /// The key value ends with a single quote, "RelTempVF'". Anything that looks up this key must
    /// use the exact same text, quote included.
    /// </summary>
    private string s_RelTempVF = "RelTempVF'";
    private string s_RelFlowSource = "RelFlowSource";
    private string s_Phase = "Phase";
    private string s_OrificeCalcModel = "OrificeCalcModel";
    private string s_SpecHeatRatio = "SpecHeatRatio";
    private string s_UOMAtmPress = "UOMAtmPress";
    private string s_UOMAtmPressRel = "UOMAtmPressRel";
    private string s_UOMOperPress = "UOMOperPress";
    private string s_OperTemp = "OperTemp";
    private string s_UOMOperTemp = "UOMOperTemp";
    private string s_FireCase = "FireCase";
    private string s_NoFire = "NoFire";
    private string s_UOMRelTemp = "UOMRelTemp";
    private string s_RelMolWeight = "RelMolWeight";
    private string s_RelCompress = "RelCompress";
    private string s_RelViscosity = "RelViscosity";
    private string s_UOMRelViscosity = "UOMRelViscosity";
    private string s_UOMRelFlow = "UOMRelFlow";
    private string s_SetPress = "SetPress";
    private string s_UOMSetPress = "UOMSetPress";
    private string s_UOMSetPressRel = "UOMSetPressRel";
    private string s_OverPress = "OverPress";
    private string s_UseCustomOverpressure = "UseCustomOverpressure";
    private string s_SuperImpConstBackPress = "SuperImpConstBackPress";
    private string s_UOMSuperImpConstBackPress = "UOMSuperImpConstBackPress";
    private string s_SuperImpVarBackPress = "SuperImpVarBackPress";
    private string s_UOMSuperImpVarBackPress = "UOMSuperImpVarBackPress";
    private string s_BuiltupBackPress = "BuiltupBackPress";
    private string s_UOMBuiltupBackPress = "UOMBuiltupBackPress";
    private string s_CalcOrifice = "CalcOrifice";
    private string s_UOMCalcOrifice = "UOMCalcOrifice";
    private string s_UOMSelectOrifice = "UOMSelectOrifice";
    private string s_ValveType = "ValveType";
    private string s_Coeff_LD_Liquid = "Coeff_LD_Liquid";
    private string s_Coeff_LD_Vapor = "Coeff_LD_Vapor";
    private string s_Coeff_LD_Mixed = "Coeff_LD_Mixed";
    private string s_Coeff_Kd = "Coeff_Kd";
    /// <summary>
    /// The key values here use a lowercase "kd" while the field names use "Kd", so the key text
    /// must be copied exactly and not rebuilt from the field name.
    /// </summary>
    private string s_Coeff_Kd_liquid = "Coeff_kd_liquid";
    private string s_Coeff_Kd_2ph = "Coeff_kd_2ph";
    private string s_Coeff_Kd_2ph_B = "Coeff_kd_2ph_B";
    private string s_RDCoeff_Kd = "RDCoeff_Kd";
    private string s_Coeff_kb = "Coeff_kb";
    private string s_Coeff_Ksh = "Coeff_Ksh";
    private string s_Coeff_kb_opt = "Coeff_kb_opt";
    private string s_Coeff_C = "Coeff_C";
    private string s_TypeFlow = "TypeFlow";
    private string s_ValveInSize = "ValveInSize";
    private string s_ValveOutSize = "ValveOutSize";
    private string s_ValveDesignation = "ValveDesignation";
    private string s_CalcNotes = "CalcNotes";
    private string s_ValveInRating = "ValveInRating";
    private string s_ValveOutRating = "ValveOutRating";
    private string s_RLS_Flag = "RLS_Flag";
    private string s_IsSizingCase = "IsSizingCase";
    private string s_ConvBackPress = "ConvBackPress";
    private string s_BalancedBackPress = "BalancedBackPress";
    private string s_PilotBackPress = "PilotBackPress";
    private string s_InMaxPDropLimit = "InMaxPDropLimit";
    private string s_OutAvgVel = "OutAvgVel";
    private string s_OutExitVelLimit = "OutExitVelLimit";
    private string s_SpareValve = "SpareValve";
    private string s_DataStatus = "DataStatus";
    private string s_ELCalcFlag = "ELCalcFlag";
    private string s_UOMRhoV2 = "UOMRhoV2";
    private string s_InRhoV2 = "InRhoV2";
    private string s_OutRhoV2 = "OutRhoV2";
    private string s_PercOrificeUsed = "PercOrificeUsed";
    private string s_TotBackPress = "TotBackPress";
    private string s_UOMTotBackPress = "UOMTotBackPress";
    private string s_DesTemp = "DesTemp";
    private string s_UOMDesTemp = "UOMDesTemp";
    private string s_Noise = "Noise";
    private string s_NoiseDistance = "NoiseDistance";
    private string s_UOMNoiseDistance = "UOMNoiseDistance";
    private string s_ReactForces = "ReactForces";
    private string s_UOMReactForces = "UOMReactForces";
    private string s_ValveMaterial = "ValveMaterial";
    private string s_WallTemp = "WallTemp";
    private string s_UOMWallTemp = "UOMWallTemp";
    private string s_Wet_Option = "Wet_Option";
    private string s_FluidLambda = "FluidLambda";
    private string s_MaxAllowBP = "MaxAllowBP";
    private string s_UOMMaxAllowBP = "UOMMaxAllowBP";
    private string s_UOMSelCapacity = "UOMSelCapacity";
    private string s_SpecGravity = "SpecGravity";
    private string s_Coeff_kw_opt = "Coeff_kw_opt";
    private string s_Coeff_Ksh_opt = "Coeff_Ksh_opt";
    private string s_UOMExpArea = "UOMExpArea";
    private string s_ExpArea = "ExpArea";
    private string s_OperPress = "OperPress";
    private string s_xo = "xo";
    private string s_UOM_V_vo = "UOM_V_vo";
    private string s_V_vo = "V_vo";
    private string s_UOM_V_lo = "UOM_V_lo";
    private string s_V_lo = "V_lo";
    private string s_UOM_vo = "UOM_vo";
    private string s_vo = "vo";
    private string s_UOM_h_vlo = "UOM_h_vlo";
    private string s_h_vlo = "h_vlo";
    private string s_UOM_Cp = "UOM_Cp";
    private string s_Cp = "Cp";
    private string s_UOM_v9 = "UOM_v9";
    private string s_v9 = "v9";
    private string s_Omega = "Omega";
    private string s_Eta_c = "Eta_c";
    private string s_UpstrPress = "UpstrPress";
    private string s_UOM_Ps = "UOM_Ps";
    private string s_Ps = "Ps";
    private string s_UOM_V_vs = "UOM_V_vs";
    private string s_V_vs = "V_vs";
    private string s_UOM_V_ls = "UOM_V_ls";
    private string s_V_ls = "V_ls";
    private string s_UOM_h_vls = "UOM_h_vls";
    private string s_h_vls = "h_vls";
    private string s_UOM_Rho_l9 = "UOM_Rho_l9";
    private string s_Rho_l9 = "Rho_l9";
    private string s_Y_go = "Y_go";
    private string s_UOM_V_vgo = "UOM_V_vgo";
    private string s_V_vgo = "V_vgo";
    private string s_UOM_P_vo = "UOM_P_vo";
    private string s_P_vo = "P_vo";
    private string s_Eta_vc = "Eta_vc";
    private string s_Eta_v = "Eta_v";
    private string s_Eta_gc = "Eta_gc";
    private string s_Eta_g = "Eta_g";
    private string s_opt_150_Less = "opt_150_Less";
    private string s_opt_150_Plus = "opt_150_Plus";
    private string s_opt_Non_Flash = "opt_Non_Flash";
    private string s_CalcEquivLength = "CalcEquivLength";
    private string s_UOMCriticalPressure = "UOMCriticalPressure";
    private string s_CriticalPressure = "CriticalPressure";

    /// <summary>
    /// Messages that belong to the scenario itself, kept apart from the line sizing messages.
    /// </summary>
    private PSVMessageCollection mScenarioMessages;

    private string s_CalcRDDiam = "CalcRDDiam";
    private string s_UOMCalcRDDiam = "UOMCalcRDDiam";
    private string s_SelRDDiam = "SelRDDiam";
    private string s_UOMSelRDDiam = "UOMSelRDDiam";
    private string s_CapUncertFact = "CapUncertFact";
    private string s_UseDefaultCapUncertFact = "UseDefaultCapUncertFact";
    private string s_RDLOverD = "RDLOverD";
    private string s_LOverDByUser = "LOverDByUser";

    #region Member variables

    /// <summary>
    /// The rupture disk sizes are kept in ascending order from 0.5 to 48. Code that picks the next
    /// size up by walking this list depends on that order, so insert any new size in its sorted
    /// place.
    /// </summary>
    private List<double> _RDSizes =
      new List<double>(new double[] { 0.5, 0.75, 1, 1.5, 2, 2.5, 3, 4, 6, 8, 10, 12, 14, 16, 18, 20, 22, 24, 26, 28, 30, 32, 34, 36, 38, 40, 42, 44, 48 });

    /// Stores the registered <see cref="IObserver"/>s
    private List<IObserver> _observers = new List<IObserver>();
    #endregion

    #region Scenario Overview

    /// <summary>
    /// Each scenario overview group uses its own prefix (BO, CWF, FF, GEN, GPF, RF, TE, TR, VFL) so
    /// that similar fields in different scenario types keep separate keys.
    /// </summary>
    private string s_BOScenarioDescr = "BOScenarioDescr";
    private string s_BORelievingFlow = "BORelievingFlow";
    private string s_BOUOMRelievingFlow = "BOUOMRelievingFlow";

    private string s_CWFScenarioDescr = "CWFScenarioDescr";
    private string s_CWFRelievingFlow = "CWFRelievingFlow";
    private string s_CWFUOMRelievingFlow = "CWFUOMRelievingFlow";

    private string s_FFScenarioDescr = "FFScenarioDescr";
    private string s_FFDesRate = "FFDesRate";
    private string s_FFUOMDesRate = "FFUOMDesRate";
    private string s_FFPercent = "FFPercent";
    private string s_FFRelievingFlow = "FFRelievingFlow";
    private string s_FFUOMRelievingFlow = "FFUOMRelievingFlow";

    private string s_GENScenarioDescr = "GENScenarioDescr";
    private string s_GENRelievingFlow = "GENRelievingFlow";
    private string s_GENUOMRelievingFlow = "GENUOMRelievingFlow";

    private string s_GPFScenarioDescr = "GPFScenarioDescr";
    private string s_GPFRelievingFlow = "GPFRelievingFlow";
    private string s_GPFUOMRelievingFlow = "GPFUOMRelievingFlow";

    private string s_RFScenarioDescr = "RFScenarioDescr";
    private string s_RFDesRate = "RFDesRate";
    private string s_RFUOMDesRate = "RFUOMDesRate";
    private string s_RFSafMult = "RFSafMult";
    private string s_RFRelievingFlow = "RFRelievingFlow";
    private string s_RFUOMRelievingFlow = "RFUOMRelievingFlow";

    private string s_TEScenarioDescr = "TEScenarioDescr";
    private string s_TEHeatInput = "TEHeatInput";
    private string s_TEUOMHeatInput = "TEUOMHeatInput";
    private string s_TESpecGravity = "TESpecGravity";
    private string s_TECp = "TECp";
    private string s_TEUOMCp = "TEUOMCp";
    private string s_TERelievingFlow = "TERelievingFlow";
    private string s_TEUOMRelievingFlow = "TEUOMRelievingFlow";
    private string s_TEUOMCoeff_B = "TEUOMCoeff_B";

    /// <summary>
    /// This key is the generic "ScenarioDescr" with no TR prefix, unlike the other overview
    /// descriptions.
    /// </summary>
    private string s_TRScenarioDescr = "ScenarioDescr";
    private string s_TRTubeToShell = "TRTubeToShell";
    private string s_TROperPress = "TROperPress";
    /// <summary>
    /// Several TR keys carry a "TRV" prefix or other wording that differs from their field names,
    /// such as this one, the temperature unit key that reads "RelievingTemp", and the relieving
    /// flow keys. Keep the stored text as it is.
    /// </summary>
    private string s_TRUOMOperPress = "TRVUOMOperPress";
    private string s_TROperTemp = "TROperTemp";
    private string s_TRUOMOperTemp = "TRVUOMRelievingTemp";
    private string s_TROverPress = "TROverPress";
    private string s_TRID = "TRID";
    private string s_TRUOMID = "TRUOMID";
    private string s_TRCompress = "TRCompress";
    private string s_TRTypeFlow = "TRTypeFlow";

    /// <summary>
    /// The key reads "TRMoleWeight" while the field says MolWeight.
    /// </summary>
    private string s_TRMolWeight = "TRMoleWeight";
    private string s_TRSpecHeatRatio = "TRSpecHeatRatio";
    private string s_TRSpecGravity = "TRSpecGravity";
    private string s_TRVaporRatio = "TRVaporRatio";

    private string s_TRRelievingFlow = "TRVRelievingFlow";
    private string s_TRUOMRelievingFlow = "TRVUOMRelievingFlow";

    private string s_TRFlowCoefficient = "TRFlowCoefficient";

    private string s_TROperPressSource = "TROperPressSource";
    private string s_TROperTempSource = "TROperTempSource";

    private string s_TROperPhase = "TROperPhase";
    private string s_TRChokePressure = "TRChokePressure";
    private string s_TRChokeTemperature = "TRChokeTemperature";
    private string s_TRChokePhase = "TRChokePhase";
    private string s_TRDeltaP = "TRDeltaP";
    private string s_TRVaporDensity = "TRVaporDensity";
    private string s_TRLiquidDensity = "TRLiquidDensity";

    private string s_VFLScenarioDescr = "VFLScenarioDescr";
    private string s_VFLCVUnknown = "VFLCVUnknown";
    private string s_VFLCVKnown = "VFLCVKnown";
    private string s_VFLDesRate_L = "VFLDesRate_L";
    private string s_VFLUOMDesRate_L = "VFLUOMDesRate_L";
    private string s_VFLInletPress_L = "VFLInletPress_L";
    private string s_VFLUOMInletPress_L = "VFLUOMInletPress_L";
    private string s_VFLDiffPress_L = "VFLDiffPress_L";
    private string s_VFLUOMDiffPress_L = "VFLUOMDiffPress_L";
    private string s_VFLSpecGravity = "VFLSpecGravity";
    private string s_VFLVapPress = "VFLVapPress";
    private string s_VFLUOMVapPress = "VFLUOMVapPress";
    private string s_VFLCritPress = "VFLCritPress";
    private string s_VFLUOMCritPress = "VFLUOMCritPress";
    private string s_VFLCoeff_Kv_L = "VFLCoeff_Kv_L";
    private string s_VFLTypeFlow_L = "VFLTypeFlow_L";
    private string s_VFLCalcCV_L = "VFLCalcCV_L";
    private string s_VFLSpecGravity_Rel = "VFLSpecGravity_Rel";
    private string s_VFLVapPress_Rel = "VFLVapPress_Rel";
    private string s_VFLUOMVapPress_Rel = "VFLUOMVapPress_Rel";
    private string s_VFLCritPress_Rel = "VFLCritPress_Rel";
    private string s_VFLUOMCritPress_Rel = "VFLUOMCritPress_Rel";
    private string s_VFLInletPress_rel = "VFLInletPress_rel";
    private string s_VFLUOMInletPress_Rel = "VFLUOMInletPress_Rel";
    private string s_VFLSetPress = "VFLSetPress";
    private string s_VFLUOMSetPress = "VFLUOMSetPress";
    private string s_VFLOverPress = "VFLOverPress";
    private string s_VFLCVRatio = "VFLCVRatio";
    private string s_VFLCV_100 = "VFLCV_100";
    private string s_VFLCoeff_Kv_Rel = "VFLCoeff_Kv_Rel";
    private string s_VFLTypeFlow_Rel = "VFLTypeFlow_Rel";
    private string s_VFLFlowToProc = "VFLFlowToProc";
    private string s_VFLUOMFlowToProc = "VFLUOMFlowToProc";
    private string s_VFLRelievingFlow = "VFLRelievingFlow";
    private string s_VFLUOMRelievingFlow = "VFLUOMRelievingFlow";
    #endregion
    #endregion

    #region Property Functions
    /// <summary>
    /// Get the owning <see cref="PRDModel"/> for this instance
    /// </summary>
    protected internal PRDModel OwnerPRD
    {
      // Returns null when the owner is missing or is not a PRDModel, because of the as cast, so
      // callers must check for null before using it.
      get
      {
        return Owner as PRDModel;
      }
    }
    #endregion Property Functions

    #region Methods
    #endregion Methods
  }
}

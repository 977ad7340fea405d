using BelneLia.CydaRa.CxsViewModel;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.Hydraulics.Framework;
using PSVSizingEngine;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    /// <summary>
    /// The Lowest level of model that stores scenario data
    /// </summary>
    public partial class PSVScenarioModel : BaseModel<BelneLia.EquipmentAnalysis.Models.PrdConstraintsDefinition>, IDisposable, ISubject, INamedModel
    {

        /// <summary>
        /// Const key whose value equals its identifier without the prefix. Being const, its value
        /// is copied into every caller at compile time.
        /// </summary>
        internal const string s_LineSizingMethod = "LineSizingMethod";





































































        /// <summary>
        /// Tells whether line sizing is ready to be calculated or not
        /// </summary>
        private bool _IsLineSizingReady;







        /// <summary>
        /// Contains PSV Settings information
        /// </summary>
        protected PSVSettingsModel mPSVSettings;

        /// <summary>
        ///Contains Denormalized Scenario Settings Information
        /// </summary>
        protected ScenarioSettingsModel mScenarioSettings;

        /// <summary>
        /// Hold Master percent of rated flow
        /// </summary>
        protected double mRefPctRatedFlow;

        /// <summary>
        /// Hold Master split count
        /// </summary>
        protected int mRefSplitCount;





        /// <summary>
        /// Calculation class instance.
        /// </summary>
        protected PSVCalculation mPSVCalc;

        /// <summary>
        /// Thermo Property class instance.
        /// </summary>
        protected IPPPFluid mPPPFluid;

        /// <summary>
        /// Orifice selector class instance.
        /// </summary>
        protected OrificeSelection mOrificeSelector;

        /// <summary>
        /// Delegate for handling data changed event.
        /// </summary>
        /// <summary>
        /// Data changed event.
        /// </summary>
        public event ScenarioDataChangedEventHandler ScenarioDataChangedEvent = delegate { };

        /// <summary>
        /// Delegate to handle Valve Set Press changed event.
        /// </summary>
        /// <summary>
        /// Event to raise whenever valve set press changed.
        /// </summary>
        public event ValveSetPressChangedEventHandler ValveSetPressChangedEvent = delegate { };

        /// <summary>
        /// A private delegate field rather than an event, so subscribers cannot attach through the
        /// public surface. It is null until assigned, unlike the public events, which start with an
        /// empty delegate.
        /// </summary>
        private EventHandler<PropertyEventArgs> PSVScenarioModelPropertyChangedEvent;

        /// <summary>
        /// Delegate to handle Calc Equiv length changed event.
        /// </summary>
        /// <summary>
        /// Raised when Calc Equiv length is changed.
        /// </summary>
        public event CalcEquivLengthCheckChangedEventHandler CalcEquivLengthCheckChangedEvent = delegate { };

        /// <summary>
        /// Delegate to handle valve dimension changed event
        /// </summary>
        /// <summary>
        /// Event to raise when valve dimension changed
        /// </summary>
        public event ValveDimensionsChangedEventHandler ValveDimensionsChangedEvent = delegate { };

        /// <summary>
        /// Delegate to handle calc method changed event 
        /// </summary>
        /// <summary>
        /// Event to raise before calc method is changed
        /// </summary>
        public event LineSizingMethodChangingEventHandler LineSizingMethodChangingEvent = delegate { };

        /// <summary>
        /// Delegate to to handle orifice method changed event
        /// </summary>
        /// <summary>
        /// Event to raise before orifice method is changed ie, before Auto selected or selected.
        /// </summary>
        private event OrificeMethodChangingEventHandler OrificeMethodChangingEvent = delegate { };

        /// <summary>
        /// property to store pressure drop values at inlet per api 520 & 521
        /// </summary>
        protected string _inletPdropProperty;

        /// <summary>
        /// property to store rhoV2 values at inlet per api 520 & 521
        /// </summary>
        protected string _inletRhoV2Property;

        /// <summary>
        /// property to store calculation per velocity values at inlet per api 520 & 521
        /// </summary>
        protected string _inletCalcVelocityProperty;

        /// <summary>
        /// property to store pressure drop values at outlet per api 520 & 521
        /// </summary>
        protected string _outletPdropProperty;

        /// <summary>
        /// property to store rhoV2 values at outlet per api 520 & 521
        /// </summary>
        protected string _outletRhoV2Property;

        /// <summary>
        /// property to store calculation per velocity values at outlet per api 520 & 521
        /// </summary>
        protected string _outletCalcVelocityProperty;

        /// <summary>
        /// property for displaying critical pressure columnn
        /// </summary>
        protected bool _hasLineSizingCriticalPressureProperty;


        /// <summary>
        /// Stores vessel list of FIRE vessels when requested for combined pool fire or Aggregated pool fire
        /// </summary>
        protected IReadOnlyList<Vessel_FireCalcModel> s_FIREVesselList;


        /// <summary>
        /// Action for ambient changes; stored per scenario and null until set.
        /// </summary>
        protected _ProcessVarChangeAction _AmbientChangeRecalculate;

        /// <summary>
        /// Action for fire composition or storage changes; null until set.
        /// </summary>
        protected _ProcessVarChangeAction _FireCompositionStorageChangeRecalculate;

        /// <summary>
        /// Host string for this scenario; null until set.
        /// </summary>
        private string _host;

        /// <summary>
        /// Relief device type of the owning device, held here as its own copy.
        /// </summary>
        private BelneLia.EquipmentAnalysis.Infrastructure.ReliefDeviceType _prdType;

        /// <summary>
        /// Action for overpressure changes; private and null until set.
        /// </summary>
        private _ProcessVarChangeAction _overPressureChangeAction;

        #region LiveWire
        /// <summary>
        /// Used to determine if we should tell the UI to refresh their outputs
        /// </summary>
        private uint _CalculationsInFlightCount;
        /// <summary>
        /// _CalculationsInFlightCount is a uint, so decrementing it at zero wraps to uint.MaxValue.
        /// Each decrement must pair with an earlier increment.
        /// </summary>
        private bool _ShouldRaiseRanCalculations;
        /// <summary>
        /// Flag tied to the in-flight calculation count. It is kept separately so that a refresh
        /// request made while calculations run is not lost.
        /// </summary>
        private bool _ForcedCalculationInFlight;
        /// <summary>
        /// Key of the relief device node for this scenario; stored as a plain string.
        /// </summary>
        private string _psvNodeKey;
        #endregion LiveWire

        /// <summary>
        /// Private delegate field with no empty default. Invoking it without a null check throws if
        /// nothing is assigned.
        /// </summary>
        private EventHandler<PropertyEventArgs> ScenarioModelPropertyChangedEvent;









        /// <summary>
        /// Relief flow rate
        /// </summary>
        internal const string s_Relflow = "RelFlow";






















        /// <summary>
        /// Selected Capacity
        /// </summary>
        internal const string s_SelCapacity = "SelCapacity";


        /// <summary>
        /// Const key used by name; the value is the plain string "MassFlux".
        /// </summary>
        internal const string s_MassFlux = "MassFlux";

        /// <summary>
        /// Stores whether rating calculation is selected
        /// </summary>
        internal const string s_IsRatingCalc = "IsRatingCalc";

        /// <summary>
        /// Const key; the value equals the identifier without the prefix.
        /// </summary>
        internal const string s_TotalReliefLoad = "TotalReliefLoad";

        /// <summary>
        /// Const key; the value equals the identifier without the prefix.
        /// </summary>
        internal const string s_FluidDischarge = "FluidDischarge";



        /// <summary>
        /// Relieving pressure of the fluid
        /// </summary>
        internal const string s_RelPress = "RelPress";


        /// <summary>
        /// Private handler field with no default value, so it is null until assigned and needs a
        /// null check before invoking.
        /// </summary>
        private PhaseChangedEventHandler PhaseChangedEvent;





        /// <summary>
        /// Private handler field, null until assigned; guard it before invoking.
        /// </summary>
        private FireVesselCountChangedEventHandler FireVesselCountChangedEvent;

        /// <summary>
        /// Fire keys are consts whose values repeat the identifier without the prefix. Adding one
        /// means keeping that pattern so the name lookup matches.
        /// </summary>
        internal const string s_FIREScenarioDescr = "FIREScenarioDescr";                               ///< Fire Scenario description
        internal const string s_FIRECalcMethod = "FIRECalcMethod";                                     ///< Fire Calculation method
        internal const string s_FIREDrainage = "FIREDrainage";                                         ///< Fire drainage presence or absence flag
        internal const string s_FIREExposedArea = "FIREExposedArea";                                   ///< Fire exposed wetted area
        internal const string s_FIRECalcHeatInput = "FIRECalcHeatInput";                               ///< Fire calculation heat input
        internal const string s_FIRECalcRelFlow = "FIRECalcRelFlow";                                   ///< Fire calculation relief flow
        internal const string s_FIREFluidLatHeat = "FIREFluidLatHeat";                                 ///< Fire fluid latent heat
        internal const string s_FIRELatHeat_Opt = "FIRELatHeat_Opt";                                   ///< Fire latent heat option
        internal const string s_FIREFluidTemp = "FIREFluidTemp";                                       ///< Fire relieving fluid temperature
        internal const string s_FIRENumberOfFlashes = "FIRENumberOfFlashes";                           ///< Fire number of flashes
        internal const string s_FIREWallTemp = "FIREWallTemp";                                         ///< Fire vapor space vessel wall temperature
        internal const string s_FIREInitialLatentHeatPercent = "FIREInitialLatentHeatPercent";         ///< Fire initial latent heat percent
        internal const string s_FIREFinalLatentHeatPercent = "FIREFinalLatentHeatPercent";             ///< Fite final latent heat percent
        internal const string s_FIREMaxIterTemp = "FIREMaxIterTemp";                                   ///< Fire maximum temperature iteration
        internal const string s_FIREDeltaT = "FIREDeltaT";                                             ///< Fire change in temperature
        internal const string s_FIREUserPctVap = "FIREUserPctVap";                                     ///< Fire user percent vaporized
        internal const string s_FIREUserHeatFlow = "FIREUserHeatFlow";                                 ///< Fire user set heat flow
        internal const string s_FIRETypeOfFlash = "FIRETypeOfFlash";                                   ///< Fire type of flash
        internal const string s_FIREVaryWettedSA = "FIREVaryWettedSA";                                 ///< Fire vary wetted surface flag
        internal const string s_FIREIncludeSensibleHeat = "FIREIncludeSensibleHeat";                   ///< Fire include sensible heat flag
        internal const string s_FIREGasCorrectionFactor = "FIREGasCorrectionFactor";                   ///< Fire gas correction factor
        internal const string s_FIREUseIdealGasAssumption = "FIREUseIdealGasAssumption";               ///< Fire use Ideal Gas assumption for correction factor
        internal const string s_FIREUOMExposedArea = "FIREUOMExposedArea";                             ///< Fire units of measure for exposed wetted area
        internal const string s_FIREUOMCalcHeatInput = "FIREUOMCalcHeatInput";                         ///< Fire units of measure for heat input calculation
        internal const string s_FIREUOMCalcRelFlow = "FIREUOMCalcRelFlow";                             ///< Fire units of measure for fire calculation relief flow
        internal const string s_FIREUOMFluidLatHeat = "FIREUOMFluidLatHeat";                           ///< Fire units of measure for fluid latent heat
        internal const string s_FIREUOMWallTemp = "FIREUOMWallTemp";                                   ///< Fire units of measure for wall temperature
        internal const string s_FIREUOMFluidTemp = "FIREUOMFluidTemp";                                 ///< Fire units of measure for fluid temperature        
        /// <summary>
        /// The last fire key; same naming rule as the others in this group.
        /// </summary>
        internal const string s_FIRECalcOrificeAtEachT = "FIRECalcOrificeAtEachT";                     ///< Fire calculcate orifice area at each time step flag








        /// <summary>
        /// Private const, so it is only usable inside this class, unlike the protected VF keys
        /// below.
        /// </summary>
        internal const string s_VFMassFlowCalcMethod = "VFMassFlowCalcMethod";


        /// <summary>
        /// The Vapor keys hold names, not data. Each value is the identifier with the "s_" prefix
        /// removed.
        /// </summary>
        internal const string s_VFScenarioDescr = "VFScenarioDescr";                       ///< Valve Failed Vapor Scenario description 
        internal const string s_VFCVUnknown = "VFCVUnknown";                               ///< Whether to keep CV unknown - Vapor
        internal const string s_VFCVKnown = "VFCVKnown";                                   ///< Whether to use CV to find flow - Vapor
        /// <summary>
        /// Key with no description; the value is simply the identifier without the prefix.
        /// </summary>
        internal const string s_VFCV_Gas = "VFCV_Gas";
        internal const string s_VFCV_Liquid = "VFCV_Liquid";
        internal const string s_VFDesRate = "VFDesRate";                                   ///< Design Rate gas - Vapor
        internal const string s_VFUOMDesRate = "VFUOMDesRate";                             ///< Units of measure for Design Rate gas - Vapor
        internal const string s_VFMolWeight = "VFMolWeight";                               ///< Molecular Weight gas - Vapor
        internal const string s_VFInletTemp = "VFInletTemp";                               ///< Inlet Temperature gas - Vapor
        internal const string s_VFUOMInletTemp = "VFUOMInletTemp";                         ///< Units of measure for Inlet Temperature gas - Vapor
        internal const string s_VFInletPress = "VFInletPress";                             ///< Inlet Pressure gas - Vapor
        internal const string s_VFUOMInletPress = "VFUOMInletPress";                       ///< Units of measure for Inlet Pressure gas
        internal const string s_VFDiffPress = "VFDiffPress";                               ///< Differential Pressure gas
        internal const string s_VFUOMDiffPress = "VFUOMDiffPress";                         ///< Units of measure for differential Pressure gas
        internal const string s_VFCompress = "VFCompress";                                 ///< Compressibility gas
        internal const string s_VFCoeff_Kv = "VFCoeff_Kv";                                 ///< Valve Capacity Coefficient
        internal const string s_VFTypeFlow = "VFTypeFlow";                                 ///< Type of Flow
        internal const string s_VFCalcCV = "VFCalcCV";                                     ///< Calc CV
        internal const string s_VFDesRate_L = "VFDesRate_L";                               ///< Design Rate gas - Liquid
        internal const string s_VFUOMDesRate_L = "VFUOMDesRate_L";                         ///< Units of measure for Design Rate gas - Liquid
        internal const string s_VFInletPress_L = "VFInletPress_L";                         ///< Inlet Pressure gas - Liquid
        internal const string s_VFUOMInletPress_L = "VFUOMInletPress_L";                   ///< Units of measure for Inlet Pressure gas - Liquid
        internal const string s_VFDiffPress_L = "VFDiffPress_L";                           ///< Differential Pressure gas - Liquid
        internal const string s_VFUOMDiffPress_L = "VFUOMDiffPress_L";                     ///< Units of measure for differential Pressure gas
        internal const string s_VFSpecGravity = "VFSpecGravity";                           ///< Specific Gravity
        internal const string s_VFVapPress = "VFVapPress";                                 ///< Vap Pressure
        internal const string s_VFUOMVapPress = "VFUOMVapPress";
        internal const string s_VFCritPress = "VFCritPress";
        internal const string s_VFUOMCritPress = "VFUOMCritPress";
        internal const string s_VFCoeff_Kv_L = "VFCoeff_Kv_L";                             ///< Valve Capacity Coefficient
        internal const string s_VFTypeFlow_L = "VFTypeFlow_L";                             ///< Type of Flow
        internal const string s_VFCalcCV_L = "VFCalcCV_L";                                 ///< Calc CV
        internal const string s_VFMolWeight_Rel = "VFMolWeight_Rel";                       ///< Molecular Weight - Relief
        internal const string s_VFInletTemp_Rel = "VFInletTemp_Rel";                       ///< Inlet temperature - Relief
        internal const string s_VFInletTemp_RelSource = "VFInletTemp_RelSource";           ///< Inlet temperature source - Relief
        internal const string s_VFUOMInletTemp_Rel = "VFUOMInletTemp_Rel";                 ///< Units of measure for Inlet Temperature
        internal const string s_VFInletPress_rel = "VFInletPress_rel";                     ///< Inlet pressure - Relief
        internal const string s_VFInletPress_RelSource = "VFInletPress_RelSource";         ///< Inlet Pressure Source - Relief
        internal const string s_VFUOMInletPress_Rel = "VFUOMInletPress_Rel";               ///< Units of measure for Inlet Pressure
        internal const string s_VFCompress_Rel = "VFCompress_Rel";                         ///< Compressibility - Relief
        internal const string s_VFSetPress = "VFSetPress";                                 ///< Set Pressure
        internal const string s_VFUOMSetPress = "VFUOMSetPress";                           ///< Units of measure for Set Pressure
        internal const string s_VFOverPress = "VFOverPress";                               ///< Overpressure
        internal const string s_VFCVRatio = "VFCVRatio";                                   ///< CV ratio
        internal const string s_VFCV_100 = "VFCV_100";
        internal const string s_VFCoeff_Kv_Rel = "VFCoeff_Kv_Rel";                         ///< Valve Capacity Coefficient
        internal const string s_VFTypeFlow_Rel = "VFTypeFlow_Rel";                         ///< Type of Flow Rel
        internal const string s_VFFlowToProc = "VFFlowToProc";                             ///< Flow to Process
        internal const string s_VFUOMFlowToProc = "VFUOMFlowToProc";                       ///< Units of measure for Flow to Process
        internal const string s_VFRelievingFlow = "VFRelievingFlow";                       ///< Relieving Flow
        internal const string s_VFUOMRelievingFlow = "VFUOMRelievingFlow";                 ///< Units of measure for Flow
        internal const string s_VFInletPhase = "VFInletPhase";                             ///< Inlet Phase
        internal const string s_VFOutletTemp = "VFOutletTemp";                             ///< Outlet Temp
        internal const string s_VFOutletPress = "VFOutletPress";                           ///< Outlet Pressure
        internal const string s_VFOutletPhase = "VFOutletPhase";                           ///< Outlet Phase
        /// <summary>
        /// The identifier reads CalcMassFlow but the value is "VFMassFlowCalc". Lookups must use
        /// the value, not the identifier.
        /// </summary>
        internal const string s_VFCalcMassFlow = "VFMassFlowCalc";                         ///< Mass flow rate
        /// <summary>
        /// The identifier ends in "Allowabl" but the value ends in "Allowable". The value is what
        /// gets matched.
        /// </summary>
        internal const string s_CVFDELTA_PAllowabl = "CVFDELTA_PAllowable";                ///< Allowable Pressure Drop
        /// <summary>
        /// Internal const flag key; visible across the assembly, not just to derived types.
        /// </summary>
        internal const string s_CVFIsChoked = "CVFIsChoked";
        internal const string s_CVFIsCavitating = "CVFIsCavitating";
        internal const string s_CVFIsFlashing = "CVFIsFlashing";
        internal const string s_CVFIsCritical = "CVFIsCritical";
        internal const string s_CVFIsNormal = "CVFIsNormal";
        internal const string s_CVFVapEqnDominant = "CVFVapEqnDominant";
        internal const string s_CVFValveMakerVal = "CVFValveMakerVal";
        internal const string s_CVFValveTypeVal = "CVFValveTypeVal";
        internal const string s_CVFOpenFrac = "CVFOpenFrac";
        /// <summary>
        /// The identifier ends in "Openin" but the value ends in "Opening".
        /// </summary>
        internal const string s_CVFValveTypeOpenin = "CVFValveTypeOpening";
        internal const string s_CVFCg = "CVFCg";
        internal const string s_CVFC1 = "CVFC1";
        internal const string s_CVFKm = "CVFKm";
        internal const string s_CVFF1 = "CVFF1";
        internal const string s_CVFFp = "CVFFp";
        internal const string s_CVFXt = "CVFXt";
        internal const string s_CVFKc = "CVFKc";
        internal const string s_CVFLiquidDensity = "CVFLiquidDensity";
        internal const string s_CVFLiquidMW = "CVFLiquidMW";
        internal const string s_CVFVaporDensity = "CVFVaporDensity";
        internal const string s_CVFVaporMW = "CVFVaporMW";
        internal const string s_CVFTotalDensity = "CVFTotalDensity";
        internal const string s_CVFVaporFrac = "CVFVaporFrac";
        /// <summary>
        /// The identifier ends in "Press" but the value ends in "Pressure".
        /// </summary>
        internal const string s_CVFDownstreamPress = "CVFDownstreamPressure";
        internal const string s_CVFVaporPressure = "CVFVaporPressure";
        internal const string s_CVFCpCv = "CVFCpCv";
        internal const string s_CVFcpfac = "CVFcpfac";
        /// <summary>
        /// The identifier ends in "Ch" but the value is the full "CVFModelLiqValveChoking".
        /// </summary>
        internal const string s_CVFModelLiqValveCh = "CVFModelLiqValveChoking";
        internal const string s_CVFIsISAStd = "CVFIsISAStd";
        internal const string s_CVFDoRigorousCalc = "CVFDoRigorousCalc";
        internal const string s_CVFDoRigorousCpCv = "CVFDoRigorousCpCv";
        internal const string s_CVFCalcCvFromCg = "CVFCalcCvFromCg";




        /// <summary>
        /// Private handler field with no default, so it is null until assigned.
        /// </summary>
        private UpdateVFFormEventEventHandler UpdateVFFormEventEvent;
        /// <summary>
        /// Private handler field with no default; check it for null before raising.
        /// </summary>
        private NotifyVFTypeFlow_RelChangedEventHandler NotifyVFTypeFlow_RelChangedEvent;

        /// <summary>
        /// Static and not readonly, so an assignment from anywhere changes this key for every
        /// instance at once.
        /// </summary>
        public static string s_UpratedFlow = "UpratedFlow";

        /// <summary>
        /// Static and not readonly, so this key can be reassigned at run time for all instances.
        /// Its value matches the "InElevation" entry in PassThroughPropertyNames.
        /// </summary>
        public static string s_InElevation = "InElevation";

        /// <summary>
        /// Static and not readonly, so it can be reassigned. Its value matches the "OutElevation"
        /// pass-through entry.
        /// </summary>
        public static string s_OutElevation = "OutElevation";

        /// <summary>
        /// Static and not readonly, so assigning it anywhere changes the key for all scenarios.
        /// </summary>
        public static string s_RDFlowMethod = "RDFlowMethod";

        /// <summary>
        /// Static readonly, so the key is fixed after type initialisation, unlike the public static
        /// keys above it.
        /// </summary>
        internal static readonly string s_PL2_In_PDrop = "PL2_In_PDrop";

            /// <summary>
            /// Static readonly like s_PL2_In_PDrop; the outlet counterpart.
            /// </summary>
            internal static readonly string s_PL2_Out_PDrop = "PL2_Out_PDrop";

        /// <summary>
        /// Names of the properties whose values belong to the owning device rather than the
        /// scenario. A new pass-through property must be added here under its exact name, because
        /// HashSet&lt;string&gt; uses its default comparer, which is ordinal and case-sensitive.
        /// </summary>
        internal static HashSet<string> PassThroughPropertyNames = new HashSet<string>() { "IsRestrictedLift", "LiftRestriction", "FullName",
            "InND", "InSch", "InID", "InMaterial", "InRough", "InEquivLength", "InElevation", "OutND", "OutSch", "OutID", "OutMaterial", "OutRough", "OutEquivLength", "OutElevation" };

        /// <summary>
        /// Ordinal, case-sensitive set, so the names must match the property names exactly. Every
        /// entry here also appears in PassThroughPropertyNames.
        /// </summary>
        private static HashSet<string> _RaiseScenarioDataChangedPropertyNames = new HashSet<string> { "InND", "OutND", "InID", "OutID" };
        /// <summary>
        /// A subset of _RaiseScenarioDataChangedPropertyNames. Only the inside diameters are in it,
        /// not the nominal diameters.
        /// </summary>
        private static HashSet<string> _SendBackValuesPropertyNames = new HashSet<string> { "InID", "OutID" };

        /// <summary>
        /// SelectOrifice variable name
        /// </summary>
        internal static string s_SelectOrifice = "SelectOrifice";


        /// <summary>
        /// Coefficient of discharge for rates model
        /// </summary>
        internal static string s_Coeff_kw = "Coeff_kw";

        /// <summary>
        /// Valve Capacity Coefficient
        /// </summary>
        internal static string s_Coeff_Kv = "Coeff_Kv";

        /// <summary>
        /// Static and not readonly, so the key can be changed at run time for every instance.
        /// </summary>
        internal static string s_TECoeff_B = "TECoeff_B";

        /// <summary>
        /// List of types of valves available in CaSS.
        /// </summary>
        private static Dictionary<ControlValveMaker, Type> valveTypes = new Dictionary<ControlValveMaker, Type> { 
            { ControlValveMaker.Masoneilan, typeof(ControlValveType_Masoneilan)},
            { ControlValveMaker.Mokveld, typeof(ControlValveType_Mokveld)},
            { ControlValveMaker.Introl, typeof(ControlValveType_Introl)},
            { ControlValveMaker.Valtek, typeof(ControlValveType_ValTek)},
        };

        #region Line Sizing

        /// <summary>
        /// Gets the PipeLine of which this scenario model belongs to
        /// </summary>
        protected Models.PipeLine PipeLine
        {
            // Dereferences Model and Model.ReliefDevice with no null check, so this getter throws
            // NullReferenceException unless both are set. Every line-sizing getter below that
            // reads PipeLine shares this precondition.
            get { return this.Model.ReliefDevice.PipeLine; }
        }

        /// <summary>
        /// Gets the PipeLineConstraintsDefinition
        /// </summary>
        protected Models.PipeLineConstraintsDefinition PipeLineConstraintsDefinition
        {
            // PipeLine is tested before the scenario is asked for a definition, so a device with
            // no pipe line yields null and no definition is requested. ReliefScenario is
            // null-propagated, so a missing scenario also yields null rather than throwing.
            get { return PipeLine is null ? null : Model?.ReliefScenario?.GetOrCreatePipeLineConstraintsDefinition(PipeLine); }
        }

        /// <summary>
        /// Gets the LineRating object
        /// </summary>
        public Models.LineRating LineRating
        {
            // Returns null when there is no pipe line or no ReliefScenario. The rating object is
            // only requested when both are present.
            get { return PipeLine is null ? null : Model.ReliefScenario is null ? null : Model.ReliefScenario.GetOrCreateLineRating(PipeLine); }
        }

        /// <summary>
        /// Normal diameter selected for user input
        /// </summary>
        public double InND
        {
            // Exposed as a double while the field s_InND is a string. The property reads the
            // device value and never parses the field.
            get
            {
                // The value lives on OwnerPRD, not in this scenario, and the string field s_InND
                // is not read here. Every scenario of the same relief device therefore sees the
                // same inlet nominal diameter.
                return OwnerPRD.InND;

            }
            set
            {
                // Writing here changes the owning device. Every other scenario on that device sees
                // the new value too, not just this one.
                OwnerPRD.InND = value;
            }
        }

        /// <summary>
        /// Schedule for inlet nozzle
        /// </summary>
        public string InSch
        {
            get
            {
                // Stored on OwnerPRD and shared by all scenarios of the device; s_InSch is not
                // used by this property.
                return OwnerPRD.InSch;

            }
            set
            {
                // The assignment goes to the owning device, so it is visible from every scenario
                // on that device.
                OwnerPRD.InSch = value;
            }
        }

        /// <summary>
        /// Normal diameter selected for user input
        /// </summary>
        public double OutND
        {
            get
            {
                // Read from OwnerPRD, so it is shared across the device's scenarios; s_OutND is
                // not consulted.
                return OwnerPRD.OutND;
            }
            set
            {
                // Writes through to the owning device rather than to this scenario.
                OwnerPRD.OutND = value;
            }
        }

        /// <summary>
        /// Schedule for outlet nozzle
        /// </summary>
        public string OutSch
        {
            get
            {
                // Shared with the device; s_OutSch is not read here.
                return OwnerPRD.OutSch;
            }
            set
            {
                // Writes through to OwnerPRD, so all scenarios of the device are affected.
                OwnerPRD.OutSch = value;
            }
        }

        /// <summary>
        /// Inlet inside diameter. hidden on UI
        /// </summary>
        public double InID
        {
            // Typed double, unlike the string field s_InID, which this property does not use.
            get
            {
                // Read from OwnerPRD; the string field s_InID is not used by this property.
                return OwnerPRD.InID;
            }
            set
            {
                // Assigned on the owning device. "InID" is in _SendBackValuesPropertyNames, which
                // is the set of names that get separate handling.
                OwnerPRD.InID = value;
            }
        }

        /// <summary>
        /// Outlet inside diameter. hidden on UI
        /// </summary>
        public double OutID
        {
            get
            {
                // Read from OwnerPRD; s_OutID is not consulted.
                return OwnerPRD.OutID;
            }
            set
            {
                // Assigned on the owning device. "OutID" is listed in both
                // _RaiseScenarioDataChangedPropertyNames and _SendBackValuesPropertyNames.
                OwnerPRD.OutID = value;
            }
        }

        /// <summary>
        /// UOM roughness
        /// </summary>
        public string UOMRough
        {
            // Fixed unit with no setter. InRough and OutRough are always reported against this
            // unit, whatever unit the user selects elsewhere.
            get { return UnitStrings.SmallLength_in; }
        }

        /// <summary>
        /// Inlet pipe roughness
        /// </summary>
        public double InRough
        {
            get
            {
                // Read from OwnerPRD, so it is shared by every scenario of the device; s_InRough
                // is not read.
                return OwnerPRD.InRough;
            }
            set
            {
                // Writes through to the owning device, so all of its scenarios see the change.
                OwnerPRD.InRough = value;
            }
        }

        /// <summary>
        /// Outlet pipe roughness
        /// </summary>
        public double OutRough
        {
            get
            {
                // Shared with the device through OwnerPRD; s_OutRough is not read.
                return OwnerPRD.OutRough;
            }
            set
            {
                // Writes through to the owning device.
                OwnerPRD.OutRough = value;
            }
        }

        /// <summary>
        /// Gets or sets the inlet material
        /// </summary>
        public ILineSizingMaterial InMaterial
        {
            get
            {
                // Returns the device's material object. Callers get whatever instance OwnerPRD
                // holds, and changes to it are seen by every scenario of the device.
                return OwnerPRD.InMaterial;
            }
            set
            {
                // Replaces the material on the owning device for all of its scenarios.
                OwnerPRD.InMaterial = value;
            }
        }

        /// <summary>
        /// Gets or sets the outlet material
        /// </summary>
        public ILineSizingMaterial OutMaterial
        {
            get
            {
                // Returns the device's outlet material object, shared with the other scenarios.
                return OwnerPRD.OutMaterial;
            }
            set
            {
                // Replaces the outlet material on the owning device for all of its scenarios.
                OwnerPRD.OutMaterial = value;
            }
        }

        #endregion Line Sizing
    }
}

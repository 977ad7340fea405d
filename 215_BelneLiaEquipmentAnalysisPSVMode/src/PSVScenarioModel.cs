using BelneLia.CydaRa.CxsViewModel;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.BusinessLogic;
using BelneLia.EquipmentAnalysis.Infrastructure.Engine.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.Infrastructure.LineSizing;
using BelneLia.EquipmentAnalysis.Infrastructure.LineSizing.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure.MeshPartitioning;
using BelneLia.EquipmentAnalysis.Infrastructure.Properties;
using BelneLia.EquipmentAnalysis.Infrastructure.ThirdParty;
using BelneLia.EquipmentAnalysis.Infrastructure.Utilities;
using BelneLia.EquipmentAnalysis.Infrastructure.Validation;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary.UnitConversion;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.Hydraulics.Framework;
using BelneLia.Hydraulics.Framework.Logger;
using BelneLia.Hydraulics.Framework.Properties;
using BelneLia.Hydraulics.Framework.Resources;
using BelneLia.Hydraulics.Framework.Tasks;
using BelneLia.Hydraulics.Framework.Unit;
using BelneLia.Hydraulics.Framework.Utilities;
using FluidCalculationsCS;
using HTFSMethodLib;
using PSVSizingEngine;
using PSVSizingEngine.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using UnitOpType = PSVSizingEngine.SHARED_FUNCTIONS.UnitOperationType;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    /// <summary>
    /// The Lowest level of model that stores scenario data
    /// </summary>
    public partial class PSVScenarioModel : BaseModel<BelneLia.EquipmentAnalysis.Models.PrdConstraintsDefinition>, IDisposable, ISubject, INamedModel
    {
        /// <summary>
        /// Normal diameter selected for user input
        /// </summary>
        public string s_InND;
        /// <summary>
        /// Schedule for inlet nozzle
        /// </summary>
        public string s_InSch;
        /// <summary>
        /// Normal diameter selected for user input
        /// </summary>
        public string s_OutND;
        /// <summary>
        /// Schedule for outlet nozzle
        /// </summary>
        public string s_OutSch;
        /// <summary>
        /// Inlet inside diameter. hidden on UI
        /// </summary>
        public string s_InID;
        /// <summary>
        /// Outlet inside diameter. hidden on UI
        /// </summary>
        public string s_OutID;
        /// <summary>
        /// UOM roughness
        /// </summary>
        public string s_UOMRough;
        /// <summary>
        /// Inlet pipe roughness
        /// </summary>
        public string s_InRough;
        /// <summary>
        /// Outlet pipe roughness
        /// </summary>
        public string s_OutRough;
        /// <summary>
        /// UOM equiv. length
        /// </summary>
        protected string s_UOMEquivLength;
        /// <summary>
        /// EquivLength of inlet elbows
        /// </summary>
        public string s_InEquivLength;
        /// <summary>
        /// EquivLength of outlet elbows
        /// </summary>
        public string s_OutEquivLength;
        /// <summary>
        /// UOM PDrop
        /// </summary>
        protected string s_UOMPDrop;
        /// <summary>
        /// hiden on UI. PDrop for inlet nozzle
        /// </summary>
        public string s_InPDrop;
        /// <summary>
        /// hidden on UI. PDrop for outlet nozzle
        /// </summary>
        public string s_OutPDrop;
        /// <summary>
        /// UOM MaxPDrop
        /// </summary>
        protected string s_UOMMaxPDrop;
        /// <summary>
        /// Hidden on UI. Max PDrop for inlet nozzle
        /// </summary>
        public string s_InMaxPDrop;
        /// <summary>
        /// Hidden on UI.  Max Pdrop for outlet nozzle
        /// </summary>
        public string s_OutMaxPDrop;
        /// <summary>
        /// UOM calc velocity
        /// </summary>
        public string s_UOMCalcVel;
        /// <summary>
        /// Calculated inlet velocity
        /// </summary>
        public string s_InCalcVel;
        /// <summary>
        /// Calculated outlet velocity
        /// </summary>
        public string s_OutCalcVel;
        /// <summary>
        /// UOM of outlet exit velocity
        /// </summary>
        public string s_UOMOutExitVel;
        /// <summary>
        /// Exit velocity of outlet
        /// </summary>
        public string s_OutExitVel;
        /// <summary>
        /// UOM of outlet crit veloctiy
        /// </summary>
        public string s_UOMOutCritVel;
        /// <summary>
        /// Critical velocity of outlet
        /// </summary>
        public string s_OutCritVel;
        /// <summary>
        /// UOM of uprated flow
        /// </summary>
        public string s_UOMUpratedFlow;

        /// <summary>
        /// Const key whose value equals its identifier without the prefix. Being const, its value
        /// is copied into every caller at compile time.
        /// </summary>
        protected const string s_LineSizingMethod = "LineSizingMethod";
        /// <summary>
        /// Public mutable field; any code can overwrite it directly without going through a
        /// property.
        /// </summary>
        public string s_CalcMassFlowrate;
        /// <summary>
        /// Hydraulics Message for Sizing summary & Calculated Actual Mass Flow Rate
        /// </summary>
        public string s_RDLineSizing;
        /// <summary>
        /// Critical pressure 
        /// </summary>
        public string s_LineSizingCriticalPressure;





        /// <summary>
        /// Session 2 : Scenario 
        /// NominalDiam In
        /// </summary>
        protected string s_Ph2InND;

        /// <summary>
        /// Session2:Scenario
        /// Schedule In
        /// </summary>
        protected string s_Ph2InSch;

        /// <summary>
        /// Session2: Scenario
        /// </summary>
        protected string s_Ph2InID;

        /// <summary>
        /// K in: Svg 2
        /// </summary>
        protected string s_Ph2InK_In;

        /// <summary>
        /// Session2:Sceanario
        /// Entrance formula
        /// </summary>
        protected string s_Ph2InK_Entrance;

        /// <summary>
        /// Session2: Scenario
        /// Equiv length In
        /// </summary>
        protected string s_Ph2InEquivLength;

        /// <summary>
        /// seesion2:Scenario
        /// UOM Equiv Length
        /// </summary>
        protected string s_Ph2InUOMEquivLength;

        /// <summary>
        /// Session:2
        /// Outlet Nominal Diameter
        /// </summary>
        protected string s_Ph2OutND;

        /// <summary>
        /// session 2 :Scenario
        /// outlet Schedule
        /// </summary>
        protected string s_Ph2OutSch;

        /// <summary>
        /// session2: Scenario 
        /// Outlet inside diameter
        /// </summary>
        protected string s_Ph2OutID;

        /// <summary>
        /// session 2 : Scenario 
        /// Outlet Equivsalent length
        /// </summary>
        protected string s_Ph2OutEquivLength;

        /// <summary>
        /// Session2:Scenario
        /// Uoutlet Units of Measurement for EquivLength
        /// </summary>
        protected string s_Ph2OutUOMEquivLength;

        /// <summary>
        /// Session2: Scenario
        /// Outlet Flow Type
        /// </summary>
        protected string s_Ph2OutTypeFlow;

        /// <summary>
        /// Phase 2 : Scenario 
        /// </summary>
        protected string s_PL2StreamNumb;

        /// <summary>
        /// Phase 2: scenario 
        /// </summary>
        protected string s_PL2SetPress;

        /// <summary>
        /// Phase 2: Scenario 
        /// </summary>
        protected string s_PL2UOMSetPress;

        /// <summary>
        /// Phase2: Scenario
        /// </summary>
        protected string s_PL2OverPress;

        /// <summary>
        /// Phase 2: Scenario 
        /// </summary>
        protected string s_PL2ValveType;

        /// <summary>
        /// Phase 2 : Scenario
        /// </summary>
        protected string s_PL2RelievingTemp;

        /// <summary>
        /// Pase2 : Scenario 
        /// </summary>
        protected string s_PL2UOMRelievingTemp;

        /// <summary>
        /// Phase 2 : Senario 
        /// </summary>
        protected string s_PL2BackPress;

        /// <summary>
        /// Phase 2: Scenario 
        /// </summary>
        protected string s_PL2UOMBackPress;

        /// <summary>
        /// Phase 2 : Scenario 
        /// </summary>
        protected string s_PL2_In_VapQual;

        /// <summary>
        /// Phase 2: Scenario 
        /// </summary>
        protected string s_PL2_In_LiqDens;

        /// <summary>
        /// Phase 2: Scenario 
        /// Units of measures assigned to liquid density
        /// </summary>
        protected string s_PL2UOM_In_LiqDens;

        /// <summary>
        /// Phase 2: Scenario 
        /// gas density
        /// </summary>
        protected string s_PL2_In_GasDens;

        /// <summary>
        /// Phase2 : Scenario
        /// Units of measures assigned to Gas density
        /// </summary>
        protected string s_PL2UOM_In_GasDens;

        /// <summary>
        /// Phase 2 : Scenario
        /// </summary>
        protected string s_PL2_In_LiqFluidVisc;

        /// <summary>
        /// Phase 2: Scenario 
        /// </summary>
        protected string s_PL2UOM_In_LiqFluidVisc;

        /// <summary>
        /// Phase 2 : Scenario 
        /// </summary>
        protected string s_PL2_In_GasFluidVisc;

        /// <summary>
        /// Phase 2 : Scenario
        /// </summary>
        protected string s_PL2UOM_In_GasFluidVisc;

        /// <summary>
        /// Phase2 : Scenario 
        /// </summary>
        protected string s_PL2_Out_VapQual;

        /// <summary>
        /// Phase 2: Scenario 
        /// </summary>
        protected string s_PL2_Out_LiqDens;

        /// <summary>
        /// Phase 2: Scenario 
        /// </summary>
        protected string s_PL2UOM_Out_LiqDens;

        /// <summary>
        /// Phase2: Scenario 
        /// </summary>
        protected string s_PL2_Out_GasDens;

        /// <summary>
        /// Phase 2 : Scenario 
        /// </summary>
        protected string s_PL2UOM_Out_GasDens;

        /// <summary>
        /// Phase 2 : Scenario 
        /// </summary>
        protected string s_PL2_Out_LiqFluidVisc;

        /// <summary>
        /// Phase 2 : Scenario 
        /// </summary>
        protected string s_PL2UOM_Out_LiqFluidVisc;

        /// <summary>
        /// Phase2: Scenario 
        /// </summary>
        protected string s_PL2_Out_GasFluidVisc;

        /// <summary>
        /// Phase 2: Scenario
        /// </summary>
        protected string s_PL2UOM_Out_GasFluidVisc;

        /// <summary>
        /// Phase 2: Scenario 
        /// </summary>
        protected string s_PL2UOM_Rough;

        /// <summary>
        /// Phase 2: Scenario 
        /// </summary>
        protected string s_PL2UOM_EquivLength;

        /// <summary>
        /// Phase 2: Scenario 
        /// </summary>
        protected string s_PL2UOM_Flow;

        /// <summary>
        /// Phase 2: Scenario 
        /// </summary>
        protected string s_PL2UOM_PDrop;

        /// <summary>
        /// Phase 2: Scenario 
        /// </summary>
        protected string s_PL2UOM_AvgVel;

        /// <summary>
        /// Phase 2 : Scenario 
        /// </summary>
        protected string s_PL2UOM_RhoV2;

        /// <summary>
        /// Phase 2: Scenario 
        /// </summary>
        protected string s_PL2_In_ND;

        /// <summary>
        /// Phase 2 : Scenario 
        /// </summary>
        protected string s_PL2_In_Sch;

        /// <summary>
        /// Phase 2: Scenario
        /// </summary>
        protected string s_PL2_In_ID;

        /// <summary>
        /// Phase 2 : Scenario 
        /// </summary>
        protected string s_PL2_In_Rough;

        /// <summary>
        /// Phase 2 : Scenario 
        /// </summary>
        protected string s_PL2_In_EquivLength;

        /// <summary>
        /// Phase 2 : Scenario 
        /// </summary>
        protected string s_PL2_In_FLow;

        /// <summary>
        /// Phase2: Scenario 
        /// </summary>
        protected string s_PL2_In_AvgVel;

        /// <summary>
        /// Phase 2 : Scenario 
        /// </summary>
        protected string s_PL2_In_RhoV2;

        /// <summary>
        /// Phase 2: Scenario 
        /// </summary>
        protected string s_PL2_Out_ND;

        /// <summary>
        /// Phase 2: Scenario 
        /// </summary>
        protected string s_PL2_Out_Sch;

        /// <summary>
        /// Phase2: Senario 
        /// </summary>
        protected string s_PL2_Out_ID;

        /// <summary>
        /// Phase 2 : Scenario 
        /// </summary>
        protected string s_PL2_Out_Rough;

        /// <summary>
        /// Phase 2 : Scenario 
        /// </summary>
        protected string s_PL2_Out_EquivLength;

        /// <summary>
        /// Phase 2 : Scenario
        /// </summary>
        protected string s_PL2_Out_FLow;

        /// <summary>
        /// Phase2: Scenario
        /// </summary>
        protected string s_PL2_Out_AvgVel;

        /// <summary>
        /// Phase 2: Scenario 
        /// </summary>
        protected string s_PL2_Out_RhoV2;


        /// <summary>
        /// Line Sizing Message Collection, for Hydraulics messages
        /// </summary>
        private PSVMessageCollection mLineSizingMessages;

        /// <summary>
        /// Tells whether line sizing is ready to be calculated or not
        /// </summary>
        private bool _IsLineSizingReady;

        /// <summary>
        /// UOM for Line sizing critical pressure
        /// </summary>
        private string _UOMLineSizingCriticalPressure;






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
        /// For variables whose default behavior is to refer to Master, 
        /// this hold the Master PSVRDLScenarioModel objected
        /// </summary>
        protected PSVScenarioModel mRefMasterScenarioModel;

        /// <summary>
        /// Hold Master SetPressure
        /// </summary>
        protected double mRefSetPressure;

        /// <summary>
        /// Hold Master RelievingPress
        /// </summary>
        protected double mRefRelPressure;

        /// <summary>
        /// Hold Master Over Pressure
        /// </summary>
        protected double mRefOrigOverP;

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
        public delegate void ScenarioDataChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Data changed event.
        /// </summary>
        public event ScenarioDataChangedEventHandler ScenarioDataChangedEvent = delegate { };

        /// <summary>
        /// Delegate to handle Valve Set Press changed event.
        /// </summary>
        public delegate void ValveSetPressChangedEventHandler(object sender, EventArgs e);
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
        public delegate void CalcEquivLengthCheckChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised when Calc Equiv length is changed.
        /// </summary>
        public event CalcEquivLengthCheckChangedEventHandler CalcEquivLengthCheckChangedEvent = delegate { };

        /// <summary>
        /// Delegate to handle valve dimension changed event
        /// </summary>
        public delegate void ValveDimensionsChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Event to raise when valve dimension changed
        /// </summary>
        public event ValveDimensionsChangedEventHandler ValveDimensionsChangedEvent = delegate { };

        /// <summary>
        /// Delegate to handle calc method changed event 
        /// </summary>
        public delegate void LineSizingMethodChangingEventHandler(object sender, System.ComponentModel.CancelEventArgs e);
        /// <summary>
        /// Event to raise before calc method is changed
        /// </summary>
        public event LineSizingMethodChangingEventHandler LineSizingMethodChangingEvent = delegate { };

        /// <summary>
        /// Delegate to to handle orifice method changed event
        /// </summary>
        public delegate void OrificeMethodChangingEventHandler(object sender, System.ComponentModel.CancelEventArgs e);
        /// <summary>
        /// Event to raise before orifice method is changed ie, before Auto selected or selected.
        /// </summary>
        public event OrificeMethodChangingEventHandler OrificeMethodChangingEvent = delegate { };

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
        /// Stores output of FindRelieving Flow for FIRE case iterations
        /// </summary>
        protected List<IterationResultRLCFireModel> s_FIREIterationList;

        /// <summary>
        /// Stores vessel list of FIRE vessels when requested for combined pool fire or Aggregated pool fire
        /// </summary>
        protected IReadOnlyList<Vessel_FireCalcModel> s_FIREVesselList;

        /// <summary>
        /// Stores step results for each step in integration step
        /// </summary>
        protected List<IterationResultDirectIntegrationStep> s_DirectIntegrationSteps;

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
        /// Operating phase of fluid - used for reports only
        /// </summary>
        protected string s_OpPhase;
        /// <summary>
        /// Vapor Fraction after valve sizing before back pressure - used for reports only 
        /// </summary>
        protected string s_VaporFraction;
        /// <summary>
        /// Equipment location prefix 
        /// </summary>
        protected string s_Prefix;

        /// <summary>
        /// Variable no longer used
        /// </summary>
        protected string s_Name;

        /// <summary>
        /// Name of the scenario or if no name defined, series & index
        /// </summary>
        protected string s_Item;

        /// <summary>
        /// Equipment location suffix  
        /// </summary>
        protected string s_Suffix;

        /// <summary>
        /// Scenario name
        /// </summary>
        protected string s_ScenarioName;

        /// <summary>
        /// PRV PRD Scenario description
        /// </summary>
        protected string s_Service;

        /// <summary>
        /// Fluid definition
        /// </summary>
        protected string s_Fluid;

        /// <summary>
        /// Atmospheric pressure
        /// </summary>
        protected string s_Atmpress;

        /// <summary>
        /// Relief flow rate
        /// </summary>
        internal const string s_Relflow = "RelFlow";

        /// <summary>
        /// Temperature of relieving fluid
        /// </summary>
        protected string s_Reltemp;

        /// <summary>
        /// Source of relief temperature
        /// </summary>
        protected string s_RelTempSource;

        /// <summary>
        /// Vapor Fraction used when finding relieving temperature
        /// </summary>
        protected string s_RelTempVF;

        /// <summary>
        /// Source of relief flow 
        /// </summary>
        protected string s_RelFlowSource;

        /// <summary>
        /// Relieving phase
        /// </summary>
        protected string s_Phase;

        /// <summary>
        /// Calculation model for compressible flow
        /// </summary>
        protected string s_OrificeCalcModel;

        /// <summary>
        /// Specific heat ratio
        /// </summary>
        protected string s_SpecHeatRatio;

        /// <summary>
        /// Units of measure for atmospheric pressure
        /// </summary>
        protected string s_UOMAtmPress;

        /// <summary>
        /// Temp used to store value entered by user
        /// </summary>
        protected string s_UOMAtmPressRel;

        /// <summary>
        /// Units of measure for operating pressure
        /// </summary>
        protected string s_UOMOperPress;

        /// <summary>
        /// Operating temperature
        /// </summary>
        protected string s_OperTemp;
        /// <summary>
        /// Units of measure for operating temperature
        /// </summary>
        protected string s_UOMOperTemp;
        /// <summary>
        /// FIRE Case of Fire/No Fire
        /// </summary>
        protected string s_FireCase;

        /// <summary>
        /// Paired in naming with s_FireCase; stored as a string.
        /// </summary>
        protected string s_NoFire;
        /// <summary>
        /// Units of measure for relief temperature
        /// </summary>
        protected string s_UOMRelTemp;
        /// <summary>
        /// Molecular weight
        /// </summary>
        protected string s_RelMolWeight;
        /// <summary>
        /// Relief compressibility
        /// </summary>
        protected string s_RelCompress;
        /// <summary>
        /// Relief viscosity
        /// </summary>
        protected string s_RelViscosity;
        /// <summary>
        /// Units of measure for relief viscosity
        /// </summary>
        protected string s_UOMRelViscosity;
        /// <summary>
        /// Units of measure for relief flow
        /// </summary>
        protected string s_UOMRelFlow;
        /// <summary>
        /// Set pressure
        /// </summary>
        protected string s_SetPress;
        /// <summary>
        /// Units of measure for set pressure
        /// </summary>
        protected string s_UOMSetPress;
        /// <summary>
        /// Temp used to store value entered by user
        /// </summary>
        protected string s_UOMSetPressRel;
        /// <summary>
        /// Over pressure
        /// </summary>
        protected string s_OverPress;
        /// <summary>
        /// Used to determine if custom override pressure is used
        /// </summary>
        protected string s_UseCustomOverpressure;
        /// <summary>
        /// Constant superimposed back pressure
        /// </summary>
        protected string s_SuperImpConstBackPress;
        /// <summary>
        /// Units of measure for constant superimposed back pressure
        /// </summary>
        protected string s_UOMSuperImpConstBackPress;

        /// <summary>
        /// Variable superimposed back pressure
        /// </summary>
        protected string s_SuperImpVarBackPress;

        /// <summary>
        /// Units of measure for variable superimposed back pressure
        /// </summary>
        protected string s_UOMSuperImpVarBackPress;

        /// <summary>
        /// Built up back pressure
        /// </summary>
        protected string s_BuiltupBackPress;

        /// <summary>
        /// Units of measure for built up back pressure
        /// </summary>
        protected string s_UOMBuiltupBackPress;

        /// <summary>
        /// Orifice calculated
        /// </summary>
        protected string s_CalcOrifice;

        /// <summary>
        /// Units of measure for orifice calculated
        /// </summary>
        protected string s_UOMCalcOrifice;

        /// <summary>
        /// Units of measure for select orifice
        /// </summary>
        protected string s_UOMSelectOrifice;

        /// <summary>
        /// Valve type
        /// </summary>
        protected string s_ValveType;

        /// <summary>
        /// Coefficient of discharge for liquid - only valid for discharge coefficient method hardcoded
        /// </summary>
        protected string s_Coeff_LD_Liquid;
        /// <summary>
        /// Coefficient of discharge for vapor - only valid for discharge coefficient method hardcoded
        /// </summary>
        protected string s_Coeff_LD_Vapor;
        /// <summary>
        /// Coefficient of discharge for mixed - only valid for discharge coefficient method hardcoded
        /// </summary>
        protected string s_Coeff_LD_Mixed;
        /// <summary>
        /// Coefficient of discharge
        /// </summary>
        protected string s_Coeff_Kd;
        /// <summary>
        /// Liquid Coefficient of discharge
        /// </summary>
        protected string s_Coeff_Kd_liquid;
        /// <summary>
        /// 2-Ph Coefficient of discharge
        /// </summary>
        protected string s_Coeff_Kd_2ph;
        /// <summary>
        /// 2-Ph Coefficient of discharge (Undisturbed/No Flow)
        /// </summary>
        protected string s_Coeff_Kd_2ph_B;
        /// <summary>
        /// Coefficient of discharge, assumed by user
        /// </summary>
        protected string s_RDCoeff_Kd;
        /// <summary>
        /// Backpressure correction factor
        /// </summary>
        protected string s_Coeff_kb;
        /// <summary>
        /// Overpressure correction factor
        /// </summary>
        protected string s_Coeff_Ksh;
        /// <summary>
        /// Coefficient to be used in orifice area calculations.
        /// </summary>
        protected string s_Coeff_kb_opt;
        /// <summary>
        /// Friction factor used for certain fittings
        /// </summary>
        protected string s_Coeff_C;
        /// <summary>
        /// Relief flow type
        /// </summary>
        protected string s_TypeFlow;
        /// <summary>
        /// Valve inlet nominal size
        /// </summary>
        protected string s_ValveInSize;
        /// <summary>
        /// Valve outlet flange size
        /// </summary>
        protected string s_ValveOutSize;
        /// <summary>
        /// Valve outlet nominal size
        /// </summary>
        protected string s_ValveDesignation;
        /// <summary>
        /// Calculation notes used for ASME Calc method only
        /// </summary>
        protected string s_CalcNotes;
        /// <summary>
        /// Valve inlet flange rating
        /// </summary>
        protected string s_ValveInRating;
        /// <summary>
        /// Valve outlet flange rating
        /// </summary>
        protected string s_ValveOutRating;
        /// <summary>
        /// Rupture Disk flag
        /// </summary>
        protected string s_RLS_Flag;
        /// <summary>
        /// checks if its sizing scenario or rating scenario
        /// </summary>
        protected string s_IsSizingCase;
        /// <summary>
        /// Convention back pressure
        /// </summary>
        protected string s_ConvBackPress;
        /// <summary>
        /// Balanced bellow back pressure
        /// </summary>
        protected string s_BalancedBackPress;
        /// <summary>
        /// Pilot operated back pressure    
        /// </summary>
        protected string s_PilotBackPress;
        /// <summary>
        /// Maximum allowed IN pressure drop
        /// </summary>
        protected string s_InMaxPDropLimit;
        /// <summary>
        /// Average OUT velocity
        /// </summary>
        protected string s_OutAvgVel;
        /// <summary>
        /// Maximum allowed exit velocity of fluid
        /// </summary>
        protected string s_OutExitVelLimit;
        /// <summary>
        /// Spare valve used for calculation
        /// </summary>
        protected string s_SpareValve;
        /// <summary>
        /// A data status of the scenario if it contains all necessary data or not to perform calculation
        /// </summary>
        protected string s_DataStatus;
        /// <summary>
        /// Calculation check flag
        /// </summary>
        protected string s_ELCalcFlag;
        /// <summary>
        /// UOM of RhoV2
        /// </summary>
        protected string s_UOMRhoV2;
        /// <summary>
        /// Rho v2 of inlet
        /// </summary>
        protected string s_InRhoV2;
        /// <summary>
        /// Rho v2 of outlet
        /// </summary>
        protected string s_OutRhoV2;
        /// <summary>
        /// Percent the calc orifice to select orifice
        /// </summary>
        protected string s_PercOrificeUsed;
        /// <summary>
        /// Total back pressure
        /// </summary>
        protected string s_TotBackPress;
        /// <summary>
        /// UOM for total back pressure
        /// </summary>
        protected string s_UOMTotBackPress;
        /// <summary>
        /// Design temperature of valve outlet
        /// </summary>
        protected string s_DesTemp;
        /// <summary>
        /// UOM for design temperature
        /// </summary>
        protected string s_UOMDesTemp;
        /// <summary>
        /// Estimated maximum IN reaction forces
        /// </summary>
        protected string s_Noise;
        /// <summary>
        /// Distance from the valve to the ground for noise calc
        /// </summary>
        protected string s_NoiseDistance;
        /// <summary>
        /// UOM for distance from valve to ground
        /// </summary>
        protected string s_UOMNoiseDistance;
        /// <summary>
        /// Calculated reaction forces
        /// </summary>
        protected string s_ReactForces;
        /// <summary>
        /// UOM for reaction forces
        /// </summary>
        protected string s_UOMReactForces;
        /// <summary>
        /// Valve material
        /// </summary>
        protected string s_ValveMaterial;
        /// <summary>
        /// Wall temperature of valve
        /// </summary>
        protected string s_WallTemp;
        /// <summary>
        /// UOM for wall temperature
        /// </summary>
        protected string s_UOMWallTemp;
        /// <summary>
        /// Determines if vapor or mixed is wet/flash
        /// </summary>
        protected string s_Wet_Option;
        /// <summary>
        /// Lambda value of the fluid
        /// </summary>
        protected string s_FluidLambda;
        /// <summary>
        /// Maximum allowed backpressure for a safety valve
        /// </summary>
        protected string s_MaxAllowBP;
        /// <summary>
        /// UOM maximum allowed BP
        /// </summary>
        protected string s_UOMMaxAllowBP;

        /// <summary>
        /// Selected Capacity
        /// </summary>
        internal const string s_SelCapacity = "SelCapacity";

        /// <summary>
        /// UOM of SelectedCapacity
        /// </summary>
        protected string s_UOMSelCapacity;
        /// <summary>
        /// Fluid Specific Gravity
        /// </summary>
        protected string s_SpecGravity;
        /// <summary>
        /// Coefficient for the relieving capacity of a rupture disk with nozzle
        /// </summary>
        protected string s_Coeff_kw_opt;
        /// <summary>
        /// Overpressure correction factor used in conjuction with Coeff_kw_opt
        /// </summary>
        protected string s_Coeff_Ksh_opt;
        /// <summary>
        /// Not used
        /// </summary>
        protected string s_UOMExpArea;
        /// <summary>
        /// Not used
        /// </summary>
        protected string s_ExpArea;
        /// <summary>
        /// Not used
        /// </summary>
        protected string s_OperPress;

        /// <summary>
        /// Vapor fraction
        /// </summary>
        protected string s_xo;
        /// <summary>
        /// UOM for vapor enthalpy
        /// </summary>
        protected string s_UOM_V_vo;
        /// <summary>
        /// vapor enthalpy
        /// </summary>
        protected string s_V_vo;
        /// <summary>
        /// UOM for liquid enthalpy
        /// </summary>
        protected string s_UOM_V_lo;
        /// <summary>
        /// liquid enthalpy
        /// </summary>
        protected string s_V_lo;
        /// <summary>
        /// UOM for sonic veloicty
        /// </summary>
        protected string s_UOM_vo;
        /// <summary>
        /// sonic velocity
        /// </summary>
        protected string s_vo;
        /// <summary>
        /// UOM for vaporization enthalpy
        /// </summary>
        protected string s_UOM_h_vlo;
        /// <summary>
        /// vaporization enthalpy
        /// </summary>
        protected string s_h_vlo;
        /// <summary>
        /// UOM for heat capacity
        /// </summary>
        protected string s_UOM_Cp;
        /// <summary>
        /// Value paired with the unit in s_UOM_Cp.
        /// </summary>
        protected string s_Cp;
        /// <summary>
        /// UOM for two-phase mass velocity
        /// </summary>
        protected string s_UOM_v9;
        /// <summary>
        /// two-phase mass velocity
        /// </summary>
        protected string s_v9;
        /// <summary>
        /// Omega
        /// </summary>
        protected string s_Omega;
        /// <summary>
        /// Kinetic-Nonequilibrium Factor
        /// </summary>
        protected string s_Eta_c;
        /// <summary>
        /// Const key used by name; the value is the plain string "MassFlux".
        /// </summary>
        internal const string s_MassFlux = "MassFlux";
        /// <summary>
        /// These two-phase inputs are kept as strings; each s_UOM_ field holds the unit for the
        /// field that follows it.
        /// </summary>
        protected string s_UpstrPress;
        protected string s_UOM_Ps;
        protected string s_Ps;
        protected string s_UOM_V_vs;
        protected string s_V_vs;
        protected string s_UOM_V_ls;
        protected string s_V_ls;
        protected string s_UOM_h_vls;
        protected string s_h_vls;
        /// <summary>
        /// Density Liquid
        /// </summary>
        protected string s_UOM_Rho_l9;
        /// <summary>
        /// Value paired with the unit in s_UOM_Rho_l9.
        /// </summary>
        protected string s_Rho_l9;
        /// <summary>
        /// Value without a unit field of its own.
        /// </summary>
        protected string s_Y_go;
        protected string s_UOM_V_vgo;
        protected string s_V_vgo;
        protected string s_UOM_P_vo;
        protected string s_P_vo;
        /// <summary>
        /// Four related values, none with a unit field.
        /// </summary>
        protected string s_Eta_vc;
        protected string s_Eta_v;
        protected string s_Eta_gc;
        protected string s_Eta_g;
        /// <summary>
        /// Option flags stored as strings.
        /// </summary>
        protected string s_opt_150_Less;
        protected string s_opt_150_Plus;
        protected string s_opt_Non_Flash;
        /// <summary>
        /// Stored as a string flag.
        /// </summary>
        protected string s_CalcEquivLength;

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
        /// Units of measure for critical pressure, for API - 520
        /// </summary>
        public string s_UOMCriticalPressure;

        /// <summary>
        /// Critical pressure for all models
        /// </summary>
        public string s_CriticalPressure;

        /// <summary>
        /// Relieving pressure of the fluid
        /// </summary>
        internal const string s_RelPress = "RelPress";

        /// <summary>
        /// Scenario message collection
        /// </summary>
        private PSVMessageCollection mScenarioMessages;

        /// <summary>
        /// Private handler field with no default value, so it is null until assigned and needs a
        /// null check before invoking.
        /// </summary>
        private PhaseChangedEventHandler PhaseChangedEvent;
        /// <summary>
        /// Calculated and selected rupture disk diameters are each paired with a separate
        /// unit-of-measure string.
        /// </summary>
        protected string s_CalcRDDiam;                      ///< Calculated RD diameter
        protected string s_UOMCalcRDDiam;                   ///< Units of measure for calculated RD diameter
        protected string s_SelRDDiam;                       ///< Selected RD diameter
        protected string s_UOMSelRDDiam;                    ///< Units of measure for selected RD diameter 
        protected string s_CapUncertFact;                   ///< Capacity uncertainty factor
        protected string s_UseDefaultCapUncertFact;         ///< Whether to use default capacity uncertainty factor
        /// <summary>
        /// Stored as a string like the other scenario inputs; no numeric parsing happens here.
        /// </summary>
        protected string s_RDLOverD;
        protected string s_LOverDByUser;
        /// <summary>
        /// Size list used by the list-of-sizes feature; null until filled.
        /// </summary>
        private List<double> _RDSizes; // store rd sizes for list of size functionality        

        /// <summary>
        /// Observer list for ISubject; it is null until created, so it must exist before observers
        /// are added or notified.
        /// </summary>
        private IList<IObserver> _observers;

        protected string s_BOScenarioDescr;                 ///< PRV Bellows PRD Scenario description
        protected string s_BORelievingFlow;                 ///< PRV Bellows PRD Relief flow rate
        protected string s_BOUOMRelievingFlow;              ///< PRV Bellows PRD units of measure for relief flow rate

        protected string s_CWFScenarioDescr;                ///< Cooling water failure Scenario description
        protected string s_CWFRelievingFlow;                ///< Cooling water failure Relief flow rate
        protected string s_CWFUOMRelievingFlow;             ///< Cooling water failure units of measure for relief flow rate

        protected string s_FFScenarioDescr;                 ///< Fired heater Scenario description
        protected string s_FFDesRate;                       ///< Fired heater Design rate
        protected string s_FFUOMDesRate;                    ///< Fired heater units of measure for design rate
        protected string s_FFPercent;                       ///< Fired heater percentage value
        protected string s_FFRelievingFlow;                 ///< Fired heater Relief flow rate
        protected string s_FFUOMRelievingFlow;              ///< Fired heater units of measure for relief flow rate

        /// <summary>
        /// Private handler field, null until assigned; guard it before invoking.
        /// </summary>
        private FireVesselCountChangedEventHandler FireVesselCountChangedEvent;

        /// <summary>
        /// Fire keys are consts whose values repeat the identifier without the prefix. Adding one
        /// means keeping that pattern so the name lookup matches.
        /// </summary>
        protected const string s_FIREScenarioDescr = "FIREScenarioDescr";                               ///< Fire Scenario description
        protected const string s_FIRECalcMethod = "FIRECalcMethod";                                     ///< Fire Calculation method
        protected const string s_FIREDrainage = "FIREDrainage";                                         ///< Fire drainage presence or absence flag
        protected const string s_FIREExposedArea = "FIREExposedArea";                                   ///< Fire exposed wetted area
        protected const string s_FIRECalcHeatInput = "FIRECalcHeatInput";                               ///< Fire calculation heat input
        protected const string s_FIRECalcRelFlow = "FIRECalcRelFlow";                                   ///< Fire calculation relief flow
        protected const string s_FIREFluidLatHeat = "FIREFluidLatHeat";                                 ///< Fire fluid latent heat
        protected const string s_FIRELatHeat_Opt = "FIRELatHeat_Opt";                                   ///< Fire latent heat option
        protected const string s_FIREFluidTemp = "FIREFluidTemp";                                       ///< Fire relieving fluid temperature
        protected const string s_FIRENumberOfFlashes = "FIRENumberOfFlashes";                           ///< Fire number of flashes
        protected const string s_FIREWallTemp = "FIREWallTemp";                                         ///< Fire vapor space vessel wall temperature
        protected const string s_FIREInitialLatentHeatPercent = "FIREInitialLatentHeatPercent";         ///< Fire initial latent heat percent
        protected const string s_FIREFinalLatentHeatPercent = "FIREFinalLatentHeatPercent";             ///< Fite final latent heat percent
        protected const string s_FIREMaxIterTemp = "FIREMaxIterTemp";                                   ///< Fire maximum temperature iteration
        protected const string s_FIREDeltaT = "FIREDeltaT";                                             ///< Fire change in temperature
        protected const string s_FIREUserPctVap = "FIREUserPctVap";                                     ///< Fire user percent vaporized
        protected const string s_FIREUserHeatFlow = "FIREUserHeatFlow";                                 ///< Fire user set heat flow
        protected const string s_FIRETypeOfFlash = "FIRETypeOfFlash";                                   ///< Fire type of flash
        protected const string s_FIREVaryWettedSA = "FIREVaryWettedSA";                                 ///< Fire vary wetted surface flag
        protected const string s_FIREIncludeSensibleHeat = "FIREIncludeSensibleHeat";                   ///< Fire include sensible heat flag
        protected const string s_FIREGasCorrectionFactor = "FIREGasCorrectionFactor";                   ///< Fire gas correction factor
        protected const string s_FIREUseIdealGasAssumption = "FIREUseIdealGasAssumption";               ///< Fire use Ideal Gas assumption for correction factor
        protected const string s_FIREUOMExposedArea = "FIREUOMExposedArea";                             ///< Fire units of measure for exposed wetted area
        protected const string s_FIREUOMCalcHeatInput = "FIREUOMCalcHeatInput";                         ///< Fire units of measure for heat input calculation
        protected const string s_FIREUOMCalcRelFlow = "FIREUOMCalcRelFlow";                             ///< Fire units of measure for fire calculation relief flow
        protected const string s_FIREUOMFluidLatHeat = "FIREUOMFluidLatHeat";                           ///< Fire units of measure for fluid latent heat
        protected const string s_FIREUOMWallTemp = "FIREUOMWallTemp";                                   ///< Fire units of measure for wall temperature
        protected const string s_FIREUOMFluidTemp = "FIREUOMFluidTemp";                                 ///< Fire units of measure for fluid temperature        
        /// <summary>
        /// The last fire key; same naming rule as the others in this group.
        /// </summary>
        protected const string s_FIRECalcOrificeAtEachT = "FIRECalcOrificeAtEachT";                     ///< Fire calculcate orifice area at each time step flag

        protected string s_GENScenarioDescr;                ///< General Scenario description
        protected string s_GENRelievingFlow;                ///< General Relief flow rate
        protected string s_GENUOMRelievingFlow;             ///< General units of measure for relief flow rate

        protected string s_GPFScenarioDescr;                ///< Gas Failure description
        protected string s_GPFRelievingFlow;                ///< Gas Failure Relief flow rate
        protected string s_GPFUOMRelievingFlow;             ///< Gas Failure units of measure for relief flow rate

        protected string s_RFScenarioDescr;                 ///< Reflux/High level Scenario description
        protected string s_RFDesRate;                       ///< Reflux/High level Design rate
        protected string s_RFUOMDesRate;                    ///< Reflux/High level units of measure for design rate
        protected string s_RFSafMult;                       ///< Reflux/High level safety multiple
        protected string s_RFRelievingFlow;                 ///< Reflux/High level Relief flow rate
        protected string s_RFUOMRelievingFlow;              ///< Reflux/High level units of measure for relief flow rate

        protected string s_TEScenarioDescr;                 ///< Thermal Expansion Scenario description
        protected string s_TEHeatInput;                     ///< Thermal Expansion heat input
        protected string s_TEUOMHeatInput;                  ///< Thermal Expansion units of measure for heat input
        protected string s_TESpecGravity;                   ///< Thermal Expansion specific gravity
        protected string s_TECp;                            ///< Thermal Expansion heat capacity
        protected string s_TEUOMCp;                         ///< Thermal Expansion units of measure for heat capacity 
        protected string s_TERelievingFlow;                 ///< Thermal Expansion relief flow rate
        protected string s_TEUOMRelievingFlow;              ///< Thermal Expansion units of measure for relief flow rate
        /// <summary>
        /// Despite the comment, this field holds a unit-of-measure string; the coefficient key is
        /// s_TECoeff_B.
        /// </summary>
        protected string s_TEUOMCoeff_B;                   ///< Thermal Expansion coefficient

        protected string s_TRScenarioDescr;                 ///< Tube Rupture Scenario description
        protected string s_TRTubeToShell;                   ///< Tube Rupture Relief flow rate
        protected string s_TROperPress;                     ///< Tube Rupture operating pressure
        protected string s_TRUOMOperPress;                  ///< Tube Rupture units of measure for operating pressure
        protected string s_TROperTemp;                      ///< Tube Rupture operating temperature
        protected string s_TRUOMOperTemp;                   ///< Tube Rupture units of measure for operating temperature
        protected string s_TROverPress;                     ///< Tube Rupture overpressure
        protected string s_TRID;                            ///< Tube Rupture ID of the tube
        protected string s_TRUOMID;                         ///< Tube Rupture units of measure for tube ID
        protected string s_TRCompress;                      ///< Tube Rupture compressibility (fraction)
        protected string s_TRTypeFlow;                      ///< Tube Rupture type of flow
        protected string s_TRMolWeight;                     ///< Tube Rupture molecular weight
        protected string s_TRSpecHeatRatio;                 ///< Tube Rupture specific heat ratio
        protected string s_TRSpecGravity;                   ///< Tube Rupture specific gravity
        protected string s_TRVaporRatio;                    ///< Tube Rupture vapor quality
        protected string s_TRRelievingFlow;                 ///< Tube Rupture relief flow rate
        protected string s_TRUOMRelievingFlow;              ///< Tube Rupture units of measure for relief flow rate
        protected string s_TRFlowCoefficient;               ///< Tube Rupture flow coefficient
        protected string s_TROperPressSource;               ///< Tube Rupture is operating pressure source defined
        protected string s_TROperTempSource;                ///< Tube Rupture is operating temperature source defined
        protected string s_TROperPhase;                     ///< Tube Rupture Operating phase
        protected string s_TRChokePressure;                 ///< Calculated choke pressure
        protected string s_TRChokeTemperature;              ///< Calculated choke tempearture
        protected string s_TRChokePhase;                    ///< Choke relieving phase
        protected string s_TRDeltaP;                        ///< Delta pressure at location
        protected string s_TRVaporDensity;                  ///< Vapor density at location
        protected string s_TRLiquidDensity;                 ///< Liquid density at location

        protected string s_VFLScenarioDescr;                ///< Valve Failed Liquid Scenario description
        protected string s_VFLCVUnknown;                    ///< Whether to keep CV unknown - Liquid
        protected string s_VFLCVKnown;                      ///< Whether to use CV to find flow - Liquid
        protected string s_VFLDesRate_L;                    ///< Design Rate gas - Liquid
        protected string s_VFLUOMDesRate_L;                 ///< Units of measure for Design Rate gas - Liquid
        protected string s_VFLInletPress_L;                 ///< Inlet Pressure gas - Liquid
        protected string s_VFLUOMInletPress_L;              ///< Units of measure for Inlet Pressure gas - Liquid
        protected string s_VFLDiffPress_L;                  ///< Differential Pressure gas - Liquid
        protected string s_VFLUOMDiffPress_L;               ///< Units of measure for differential Pressure gas
        /// <summary>
        /// Specific Gravity
        /// </summary>
        protected string s_VFLSpecGravity;
        /// <summary>
        /// Vap Pressure
        /// </summary>
        protected string s_VFLVapPress;
        /// <summary>
        /// Unit string for s_VFLVapPress.
        /// </summary>
        protected string s_VFLUOMVapPress;
        protected string s_VFLCritPress;
        protected string s_VFLUOMCritPress;
        protected string s_VFLCoeff_Kv_L;
        protected string s_VFLTypeFlow_L;
        protected string s_VFLCalcCV_L;

        protected string s_VFLSpecGravity_Rel;      ///< Specific gravity - Relief
        protected string s_VFLVapPress_Rel;         ///< Vap Pressure - Relief
        protected string s_VFLUOMVapPress_Rel;
        protected string s_VFLCritPress_Rel;
        protected string s_VFLUOMCritPress_Rel;
        protected string s_VFLInletPress_rel;       ///< Inlet pressure - Relief
        protected string s_VFLUOMInletPress_Rel;    ///< Units of measure for Inlet Pressure
        protected string s_VFLSetPress;             ///< Set Pressure
        protected string s_VFLUOMSetPress;          ///< Units of measure for Set Pressure
        protected string s_VFLOverPress;            ///< Overpressure
        protected string s_VFLCVRatio;              ///< CV ratio
        /// <summary>
        /// Stored as a string with no description; paired in naming with s_VFCV_100.
        /// </summary>
        protected string s_VFLCV_100;
        protected string s_VFLCoeff_Kv_Rel;         ///< Valve Capacity Coefficient
        protected string s_VFLTypeFlow_Rel;         ///< Type of Flow Rel
        protected string s_VFLFlowToProc;           ///< Flow to Process
        protected string s_VFLUOMFlowToProc;        ///< Units of measure for Flow to Process
        protected string s_VFLRelievingFlow;        ///< Relieving Flow
        protected string s_VFLUOMRelievingFlow;     ///< Units of measure for Flow

        /// <summary>
        /// Private const, so it is only usable inside this class, unlike the protected VF keys
        /// below.
        /// </summary>
        private const string s_VFMassFlowCalcMethod = "VFMassFlowCalcMethod";


        /// <summary>
        /// The Vapor keys hold names, not data. Each value is the identifier with the "s_" prefix
        /// removed.
        /// </summary>
        protected const string s_VFScenarioDescr = "VFScenarioDescr";                       ///< Valve Failed Vapor Scenario description 
        protected const string s_VFCVUnknown = "VFCVUnknown";                               ///< Whether to keep CV unknown - Vapor
        protected const string s_VFCVKnown = "VFCVKnown";                                   ///< Whether to use CV to find flow - Vapor
        /// <summary>
        /// Key with no description; the value is simply the identifier without the prefix.
        /// </summary>
        protected const string s_VFCV_Gas = "VFCV_Gas";
        protected const string s_VFCV_Liquid = "VFCV_Liquid";
        protected const string s_VFDesRate = "VFDesRate";                                   ///< Design Rate gas - Vapor
        protected const string s_VFUOMDesRate = "VFUOMDesRate";                             ///< Units of measure for Design Rate gas - Vapor
        protected const string s_VFMolWeight = "VFMolWeight";                               ///< Molecular Weight gas - Vapor
        protected const string s_VFInletTemp = "VFInletTemp";                               ///< Inlet Temperature gas - Vapor
        protected const string s_VFUOMInletTemp = "VFUOMInletTemp";                         ///< Units of measure for Inlet Temperature gas - Vapor
        protected const string s_VFInletPress = "VFInletPress";                             ///< Inlet Pressure gas - Vapor
        protected const string s_VFUOMInletPress = "VFUOMInletPress";                       ///< Units of measure for Inlet Pressure gas
        protected const string s_VFDiffPress = "VFDiffPress";                               ///< Differential Pressure gas
        protected const string s_VFUOMDiffPress = "VFUOMDiffPress";                         ///< Units of measure for differential Pressure gas
        protected const string s_VFCompress = "VFCompress";                                 ///< Compressibility gas
        protected const string s_VFCoeff_Kv = "VFCoeff_Kv";                                 ///< Valve Capacity Coefficient
        protected const string s_VFTypeFlow = "VFTypeFlow";                                 ///< Type of Flow
        protected const string s_VFCalcCV = "VFCalcCV";                                     ///< Calc CV
        protected const string s_VFDesRate_L = "VFDesRate_L";                               ///< Design Rate gas - Liquid
        protected const string s_VFUOMDesRate_L = "VFUOMDesRate_L";                         ///< Units of measure for Design Rate gas - Liquid
        protected const string s_VFInletPress_L = "VFInletPress_L";                         ///< Inlet Pressure gas - Liquid
        protected const string s_VFUOMInletPress_L = "VFUOMInletPress_L";                   ///< Units of measure for Inlet Pressure gas - Liquid
        protected const string s_VFDiffPress_L = "VFDiffPress_L";                           ///< Differential Pressure gas - Liquid
        protected const string s_VFUOMDiffPress_L = "VFUOMDiffPress_L";                     ///< Units of measure for differential Pressure gas
        protected const string s_VFSpecGravity = "VFSpecGravity";                           ///< Specific Gravity
        protected const string s_VFVapPress = "VFVapPress";                                 ///< Vap Pressure
        protected const string s_VFUOMVapPress = "VFUOMVapPress";
        protected const string s_VFCritPress = "VFCritPress";
        protected const string s_VFUOMCritPress = "VFUOMCritPress";
        protected const string s_VFCoeff_Kv_L = "VFCoeff_Kv_L";                             ///< Valve Capacity Coefficient
        protected const string s_VFTypeFlow_L = "VFTypeFlow_L";                             ///< Type of Flow
        protected const string s_VFCalcCV_L = "VFCalcCV_L";                                 ///< Calc CV
        protected const string s_VFMolWeight_Rel = "VFMolWeight_Rel";                       ///< Molecular Weight - Relief
        protected const string s_VFInletTemp_Rel = "VFInletTemp_Rel";                       ///< Inlet temperature - Relief
        protected const string s_VFInletTemp_RelSource = "VFInletTemp_RelSource";           ///< Inlet temperature source - Relief
        protected const string s_VFUOMInletTemp_Rel = "VFUOMInletTemp_Rel";                 ///< Units of measure for Inlet Temperature
        protected const string s_VFInletPress_rel = "VFInletPress_rel";                     ///< Inlet pressure - Relief
        protected const string s_VFInletPress_RelSource = "VFInletPress_RelSource";         ///< Inlet Pressure Source - Relief
        protected const string s_VFUOMInletPress_Rel = "VFUOMInletPress_Rel";               ///< Units of measure for Inlet Pressure
        protected const string s_VFCompress_Rel = "VFCompress_Rel";                         ///< Compressibility - Relief
        protected const string s_VFSetPress = "VFSetPress";                                 ///< Set Pressure
        protected const string s_VFUOMSetPress = "VFUOMSetPress";                           ///< Units of measure for Set Pressure
        protected const string s_VFOverPress = "VFOverPress";                               ///< Overpressure
        protected const string s_VFCVRatio = "VFCVRatio";                                   ///< CV ratio
        protected const string s_VFCV_100 = "VFCV_100";
        protected const string s_VFCoeff_Kv_Rel = "VFCoeff_Kv_Rel";                         ///< Valve Capacity Coefficient
        protected const string s_VFTypeFlow_Rel = "VFTypeFlow_Rel";                         ///< Type of Flow Rel
        protected const string s_VFFlowToProc = "VFFlowToProc";                             ///< Flow to Process
        protected const string s_VFUOMFlowToProc = "VFUOMFlowToProc";                       ///< Units of measure for Flow to Process
        protected const string s_VFRelievingFlow = "VFRelievingFlow";                       ///< Relieving Flow
        protected const string s_VFUOMRelievingFlow = "VFUOMRelievingFlow";                 ///< Units of measure for Flow
        protected const string s_VFInletPhase = "VFInletPhase";                             ///< Inlet Phase
        protected const string s_VFOutletTemp = "VFOutletTemp";                             ///< Outlet Temp
        protected const string s_VFOutletPress = "VFOutletPress";                           ///< Outlet Pressure
        protected const string s_VFOutletPhase = "VFOutletPhase";                           ///< Outlet Phase
        /// <summary>
        /// The identifier reads CalcMassFlow but the value is "VFMassFlowCalc". Lookups must use
        /// the value, not the identifier.
        /// </summary>
        protected const string s_VFCalcMassFlow = "VFMassFlowCalc";                         ///< Mass flow rate
        /// <summary>
        /// The identifier ends in "Allowabl" but the value ends in "Allowable". The value is what
        /// gets matched.
        /// </summary>
        protected const string s_CVFDELTA_PAllowabl = "CVFDELTA_PAllowable";                ///< Allowable Pressure Drop
        /// <summary>
        /// Internal const flag key; visible across the assembly, not just to derived types.
        /// </summary>
        internal const string s_CVFIsChoked = "CVFIsChoked";
        internal const string s_CVFIsCavitating = "CVFIsCavitating";
        internal const string s_CVFIsFlashing = "CVFIsFlashing";
        internal const string s_CVFIsCritical = "CVFIsCritical";
        internal const string s_CVFIsNormal = "CVFIsNormal";
        internal const string s_CVFVapEqnDominant = "CVFVapEqnDominant";
        protected const string s_CVFValveMakerVal = "CVFValveMakerVal";
        protected const string s_CVFValveTypeVal = "CVFValveTypeVal";
        protected const string s_CVFOpenFrac = "CVFOpenFrac";
        /// <summary>
        /// The identifier ends in "Openin" but the value ends in "Opening".
        /// </summary>
        protected const string s_CVFValveTypeOpenin = "CVFValveTypeOpening";
        protected const string s_CVFCg = "CVFCg";
        protected const string s_CVFC1 = "CVFC1";
        protected const string s_CVFKm = "CVFKm";
        protected const string s_CVFF1 = "CVFF1";
        protected const string s_CVFFp = "CVFFp";
        protected const string s_CVFXt = "CVFXt";
        protected const string s_CVFKc = "CVFKc";
        protected const string s_CVFLiquidDensity = "CVFLiquidDensity";
        protected const string s_CVFLiquidMW = "CVFLiquidMW";
        protected const string s_CVFVaporDensity = "CVFVaporDensity";
        protected const string s_CVFVaporMW = "CVFVaporMW";
        protected const string s_CVFTotalDensity = "CVFTotalDensity";
        protected const string s_CVFVaporFrac = "CVFVaporFrac";
        /// <summary>
        /// The identifier ends in "Press" but the value ends in "Pressure".
        /// </summary>
        protected const string s_CVFDownstreamPress = "CVFDownstreamPressure";
        protected const string s_CVFVaporPressure = "CVFVaporPressure";
        protected const string s_CVFCpCv = "CVFCpCv";
        protected const string s_CVFcpfac = "CVFcpfac";
        /// <summary>
        /// The identifier ends in "Ch" but the value is the full "CVFModelLiqValveChoking".
        /// </summary>
        protected const string s_CVFModelLiqValveCh = "CVFModelLiqValveChoking";
        protected const string s_CVFIsISAStd = "CVFIsISAStd";
        protected const string s_CVFDoRigorousCalc = "CVFDoRigorousCalc";
        protected const string s_CVFDoRigorousCpCv = "CVFDoRigorousCpCv";
        protected const string s_CVFCalcCvFromCg = "CVFCalcCvFromCg";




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

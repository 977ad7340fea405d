/*
 * Binds one relief-device scenario model to WPF views. Almost every property forwards to the
 * PSVScenarioModel held in mPSVModel, and UnitConversion moves numbers between the model's stored
 * unit and the user's default display unit, with the getter and setter passing the same two units
 * in opposite order. TranslateUiStrings turns enums into display text and back. Several setters
 * show a wait cursor around the model call, and many raise change notifications for other
 * properties that read the value just written. Per-vessel fire inputs are reached through 1-based
 * get_/set_...VesselN pairs and ...All sequences over the model's FIREVesselList, while
 * FireVesselList wraps that list in lazily created vessel view models. No accessor checks
 * mPSVModel for null, so it must be assigned before any binding reads a property.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Input;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.Resources;
using Microsoft.VisualBasic;
using System.Linq;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Builds on BaseViewModel, which supplies Initialize, the uContainer passed on to vessel view
    /// models, and both notification helpers. NotifyPropertyChanged and NotifyOnlyPropertyChanged
    /// are both used below; the base class defines how they differ, so keep whichever one a member
    /// already uses.
    /// </summary>
    public class MainViewModel : BaseViewModel
    {
        #region MainViewModel: Instance variables
        /// <summary>
        /// Key stored by Initialize. It is null when Initialize is called without an argument, and
        /// no member here reads it back.
        /// </summary>
        protected PsvKey mModelKey;
        /// <summary>
        /// Scenario model behind nearly every member. No getter or setter tests it for null, so it
        /// must be set before the first binding reads this view model.
        /// </summary>
        protected PSVScenarioModel mPSVModel;

        /// <summary>
        /// Twelve key strings, three for each of four scenario prefixes: description, relieving
        /// flow and its unit. Each string equals its field name without the s_ prefix.
        /// </summary>
        protected string s_BOScenarioDescr = "BOScenarioDescr";
        protected string s_BORelievingFlow = "BORelievingFlow";
        protected string s_BOUOMRelievingFlow = "BOUOMRelievingFlow";
        protected string s_CWFScenarioDescr = "CWFScenarioDescr";
        protected string s_CWFRelievingFlow = "CWFRelievingFlow";
        protected string s_CWFUOMRelievingFlow = "CWFUOMRelievingFlow";
        protected string s_GENScenarioDescr = "GENScenarioDescr";
        protected string s_GENRelievingFlow = "GENRelievingFlow";
        protected string s_GENUOMRelievingFlow = "GENUOMRelievingFlow";
        protected string s_GPFScenarioDescr = "GPFScenarioDescr";
        protected string s_GPFRelievingFlow = "GPFRelievingFlow";
        protected string s_GPFUOMRelievingFlow = "GPFUOMRelievingFlow";

        // The pair contains 'Value' and 'Name'
        public struct ControlValveType
        {
            /// <summary>
            /// Both fields are written only by the constructor and exposed read-only, so a pair
            /// handed out through VFValveTypes cannot be changed by the view.
            /// </summary>
            private int _Value;

            public int Value
            {
                get { return _Value; }
            }

            private string _Name;

            public string Name
            {
                get { return _Name; }
            }

            /// <summary>
            /// Value is the numeric valve type that VFValveType reads and writes. Name is the text
            /// shown to the user.
            /// </summary>
            public ControlValveType(int value, string name)
            {
                _Value = value;
                _Name = name;
            }

            /// <summary>
            /// Returning Name means a list control bound to VFValveTypes with no display path still
            /// shows readable text instead of the struct's type name.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
        #endregion

        #region MainViewModel: addition event handler
        /// <summary>
        /// Parameterless signature, so subscribers to RevertSelOrifice get no sender or arguments.
        /// </summary>
        public delegate void RevertSelOrificeEventHandler();
        #endregion

        #region MainViewModel: events
        /// <summary>
        /// Only code inside this class can raise this event, because a C# event cannot be invoked
        /// from outside its declaring type.
        /// </summary>
        public event RevertSelOrificeEventHandler RevertSelOrifice;
        #endregion

        /// <summary>
        /// Runs the base initialization first, then stores the key. It does not assign mPSVModel,
        /// so the model must be supplied some other way before bindings read it.
        /// </summary>
        public void Initialize(PsvKey modelKey = null)
        {
            base.Initialize();

            mModelKey = modelKey;
        }

        #region MainViewModel: Constructors
        // Setup a main view model
        public MainViewModel(Microsoft.Practices.Unity.IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Intialize the sizing methods
            _SizingMethodList = new string[] {FormResource.Osm_Vapor,
            FormResource.Osm_Liquid,
            FormResource.Osm_NonCertifiedLiquid,
            FormResource.Osm_Steam,
            FormResource.Osm_Mixed_1,
            FormResource.Osm_Mixed_3,
            FormResource.Osm_Mixed_Direct,
            FormResource.Osm_KrMethod};

            // These tooltips line up by index with _SizingMethodList above and _SizingMethodValues
            // below. All three arrays must keep eight entries in the same order, because a view
            // that picks by position relies on entry i of each describing one method.
            _SizingMethodTooltips = new string[] {
            FormResource.tooltip_SMVapor,
            FormResource.tooltip_SMLiquid,
            FormResource.tooltip_SMNonCertified,
            FormResource.tooltip_SMSteam,
            FormResource.tooltip_SMMixedA,
            FormResource.tooltip_SMMixedC,
            FormResource.tooltip_SMMixedD,
            FormResource.tooltip_Kr};

            // Example of the alignment: index 4 pairs Osm_Mixed_1 and tooltip_SMMixedA with
            // ParticalFlashingMethod, and index 5 pairs Osm_Mixed_3 and tooltip_SMMixedC with
            // ImprovedSourWaterMethod. Inserting a method in one array alone would shift every
            // later pairing.
            _SizingMethodValues = new OrificeSizingMethod[] { OrificeSizingMethod.Gas,
            OrificeSizingMethod.Liquid,
            OrificeSizingMethod.LiquidNonCertified,
            OrificeSizingMethod.Steam,
            OrificeSizingMethod.ParticalFlashingMethod,
            OrificeSizingMethod.ImprovedSourWaterMethod,
            OrificeSizingMethod.Mixed,
            OrificeSizingMethod.Kr};
        }
        #endregion

        #region ScenarioOptions: Scenario Description.
        /// <summary>
        /// Gives views and helper view models direct access to the model for members this class
        /// does not forward.
        /// </summary>
        public PSVScenarioModel PSVModel
        {
            get { return mPSVModel; }
        }

        public string ScenarioDescr
        {
            get { return mPSVModel.ScenarioDescr; }
            set 
            { mPSVModel.ScenarioDescr = value;
                // Raised after every assignment, even when the new text equals the old one.
                base.NotifyPropertyChanged("ScenarioDescr");
            }
        }

        // Scenario Options: Relieving Flow.
        public string UOMRelievingFlow
        {
            // Unit in which the model stores the relieving flow. RelievingFlow converts from it on
            // read and back to it on write.
            get { return mPSVModel.UOMRelievingFlow; }
        }
        public double RelievingFlow
        {
            get
            {
                // Converts the stored flow from UOMRelievingFlow to the default mass-flow display
                // unit. For example, if the model stores kg/h and the display unit is kg/s, 3600
                // comes out as 1.
                return UnitConversion.ConvertToDefaultDisplayValue(UOMRelievingFlow, DefaultUnits.Instance.MassFlowDisplayUnit, mPSVModel.get_RelievingFlow(true), "MassFlow");
            }
            set
            {
                // Converts the typed value from the display unit back to the stored unit before
                // comparing it, so the comparison is between two values in the same unit.
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.MassFlowDisplayUnit, UOMRelievingFlow, value, "MassFlow");
                // Common.IsSameValue decides equality here. Re-entering the number already shown
                // therefore writes nothing and raises no notification.
                if (!Common.IsSameValue(newValue, mPSVModel.get_RelievingFlow(true)))
                {
                    mPSVModel.set_RelievingFlow(true, newValue);
                    base.NotifyPropertyChanged("RelievingFlow");
                }
            }
        }

        /// <summary>
        /// Clearing is delegated entirely to the model, and no notification is raised here. The
        /// caller must refresh RelievingFlow and any dependent bindings itself.
        /// </summary>
        public void EraseRelievingFlow()
        {
            mPSVModel.EraseRelievingFlow();
        }

        #endregion

        #region Normal Operating Conditions: Service & Fluid
        // Normal Operating Conditions: Mixture/Fluid
        public string Service
        {
            // Service and Fluid are plain pass-throughs with no notification, so a change made
            // elsewhere in the model is not seen until a view re-reads them.
            get { return mPSVModel.Service; }
            set { mPSVModel.Service = value; }
        }

        public string Fluid
        {
            get { return mPSVModel.Fluid; }
            set { mPSVModel.Fluid = value; }
        }

        // Normal Operating Conditions: Atmospheric Pressure
        [System.Runtime.CompilerServices.IndexerName("AtmPress")]
        public double this[bool notify = true]
        {
            // The indexer's notify argument is not used; the unit is always fetched with true. The
            // stored atmospheric pressure is converted from its model unit to the default
            // absolute-pressure display unit.
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(get_UOMAtmPress(true), DefaultUnits.Instance.AbsPressDisplayUnit, mPSVModel.AtmPress, "AbsolutePressure");
            }
            set
            {
                Mouse.OverrideCursor = Cursors.Wait;
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.AbsPressDisplayUnit, get_UOMAtmPress(true), value, "AbsolutePressure");
                Common.IsSameValue(mPSVModel.AtmPress, newValue);
                Mouse.OverrideCursor = null;
            }
        }
        #endregion

        #region Relief Conditions: RelFlow, TotalBackPress, RelTemp, Mole Weight, Compress, SizeMethod ...
        // Relief Conditions: Actual Flow
        public double RelFlow
        {
            get
            {
                // Returned in the model's own unit with no display conversion, unlike
                // RelievingFlow, which shares the same setter path.
                return mPSVModel.get_RelFlow(true);
            }
            set
            {
                Mouse.OverrideCursor = Cursors.Wait;
                // The actual flow is stored first. Unless the model reports the RelFlow source as
                // Calculated, the same number is then copied into the relieving flow. Both writes
                // use the model's unit unconverted, and no notification is raised.
                mPSVModel.set_RelFlow(true, value);
                if (mPSVModel.get_RelFlowSource(true) != ProcessDataSource.Calculated)
                    mPSVModel.set_RelievingFlow(true, value);
                Mouse.OverrideCursor = null;
            }
        }

        public bool ValuesAreDifferent(double val1, double val2)
        {
            // Passes 1e-10 for both tolerance arguments of BaseModel.ValuesAreDifferent; that
            // method decides how the two tolerances are applied.
            return BaseModel<PrdConstraintsDefinition>.ValuesAreDifferent(val1, val2, 1e-10, 1e-10);
        }
        public string UOMRelFlow
        {
            get { return mPSVModel.get_UOMRelFlow(true); }
        }

        // Relief Conditions: Relieving Temperature
        public double RelTemp
        {
            get
            {
                // Converts the model's relieving temperature from its unit to the default
                // temperature display unit; get_UOMRelTemp always asks the model with true.
                return UnitConversion.ConvertToDefaultDisplayValue(get_UOMRelTemp(true), DefaultUnits.Instance.TempDisplayUnit, mPSVModel.get_RelTemp(true), "Temperature");
            }
            set
            {
                // The typed temperature is converted back to the model unit before the equality
                // test, so comparing e.g. 100 °F against a stored °C value works in a single unit.
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.TempDisplayUnit, get_UOMRelTemp(true), value, "Temperature");

                if (!Common.IsSameValue(newValue, mPSVModel.get_RelTemp(true)))
                {
                    mPSVModel.set_RelTemp(true, newValue);
                    // Only Phase is raised after a change, since Phase reads the model's phase;
                    // RelTemp itself gets no notification from this setter.
                    base.NotifyPropertyChanged("Phase"); ;
                }
            }
        }

        // Relief Conditions: Relieving Phase
        public string Phase
        {
            // Translates the model's phase enum into display text on every read; nothing is
            // cached.
            get { return TranslateUiStrings.FluidPhaseRegime.StringValue(mPSVModel.Phase); }
        }

        // Relief Conditions: Sizing Method
        public OrificeSizingMethod SizingMethodValue
        {
            // Reads the method with true, the same call SizingMethod uses, so both always agree.
            get { return mPSVModel.get_OrificeCalcModel(true); }
            // Goes through ChangeSizingMethod rather than a plain assignment and raises nothing.
            // SizingMethod and DisengagementCanSelectTwoPhaseRelief read this same value and need
            // their own refresh.
            set { mPSVModel.ChangeSizingMethod(value, true); }
        }

        public string SizingMethod
        { 
            // Display text for the current method comes from the translator, not from
            // _SizingMethodList, which is filled from FormResource.
            get { return TranslateUiStrings.OrificeSizingMethod.StringValue(mPSVModel.get_OrificeCalcModel(true));     }
        }

        // Relief Conditions: Specific Heat Ratio
        public double SpecHeatRatio
        {
            // Passes true and false as the first two arguments, like RelMolWeight, RelCompress,
            // RelViscosity and SpecGravity. The model defines what the flags mean, and no unit
            // conversion is applied.
            get { return mPSVModel.get_SpecHeatRatio(true, false);  }
            set { mPSVModel.set_SpecHeatRatio(true, false, value);    }
        }
        #endregion

        #region Normal Operating Conditions: Atmospheric Pressure
        // Normal Operating Conditions: Atmospheric Pressure
        public string get_UOMAtmPress(bool notify = true)
        {
            // The notify parameter is not forwarded; the model is always asked with true.
            return mPSVModel.get_UOMAtmPress(true);
        }

        // Relief Conditions: Atmospheric Pressure
        public string UOMAtmPressRel
        {
            get { return mPSVModel.UOMAtmPressRel; }
        }
        #endregion

        #region Relief Conditions: Operating Pressure/Temp
        public string UOMOperPress
        {
            get { return mPSVModel.UOMOperPress; }
        }
        public double OperTemp
        {
            get { return mPSVModel.OperTemp; }
        }
        public string UOMOperTemp
        {
            get { return mPSVModel.UOMOperTemp; }
        }
        #endregion

        #region Relief Conditions: Relieving Temperature
        // Relief Conditions: Emergency Type
        public string NoFire
        {
            // EmergencyType is nullable, so the translator receives null when the model has no
            // emergency type set, and returns whatever text it defines for that case.
            get { return TranslateUiStrings.EmergScenarioType.StringValue(mPSVModel.EmergencyType); }
        }
        public EmergScenarioType? EmergencyType
        {
            get { return mPSVModel.EmergencyType; }
        }

        // Relief Conditions: UOMRelTemp
        public string get_UOMRelTemp(bool notify = true)
        {
            // As with the atmospheric-pressure unit, the parameter is ignored and true is passed.
            return mPSVModel.get_UOMRelTemp(true);
        }
        #endregion

        #region Normal Operating Conditions: Mole Weight
        // Relief Conditions: Mole Weight
        public double RelMolWeight
        {
            // Returned and stored in the model's own terms; unlike RelTemp, no display-unit
            // conversion is applied.
            get { return mPSVModel.get_RelMolWeight(true, false); }
            set { mPSVModel.set_RelMolWeight(true, false, value); }
        }
        #endregion

        #region Normal Operating Conditions: Compressibility Factor
        // Relief Conditions: Compressibility Factor
        public double RelCompress
        {
            get { return mPSVModel.get_RelCompress(true, false); }
            set { mPSVModel.set_RelCompress(true, false, value); }
        }
        #endregion


        #region Normal Operating Conditions: Relieving Viscosity
        // Relief Conditions: Relieving Viscosity
        public double RelViscosity
        {
            get { return mPSVModel.get_RelViscosity(true, false); }
            set { mPSVModel.set_RelViscosity(true, false, value); }
        }

        public string UOMRelViscosity
        {
            get { return mPSVModel.UOMRelViscosity; }
        }
        #endregion

        #region Normal Operating Conditions: Set Pressure
        // Relief Conditions: Set Pressure
        public double get_SetPress(bool notify = true)
        {
            // Converts the stored set pressure from the model's set-pressure unit to the default
            // gauge-pressure display unit, the same pair that set_SetPress uses in reverse.
            return UnitConversion.ConvertToDefaultDisplayValue(mPSVModel.get_UOMSetPress(true), DefaultUnits.Instance.GaugePressDisplayUnit,
                mPSVModel.get_SetPress(true), "GaugePressure");
        }
        /// <summary>
        /// The Optional and DefaultParameterValue(true) attributes let notify be left out even
        /// though it comes before a required parameter, which the C# "= true" default syntax does
        /// not allow. Callers that honor these attributes can pass only the value.
        /// </summary>
        public void set_SetPress([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(true)] bool notify, double value)
        {
            Mouse.OverrideCursor = Cursors.Wait;
            // The display value is converted to the model's set-pressure unit before being
            // compared with the stored value.
            double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.GaugePressDisplayUnit, mPSVModel.get_UOMSetPress(true), value, "GaugePressure");
            if (!Common.IsSameValue(mPSVModel.get_SetPress(true), newValue))
            {
                // When the value differs, it is written through the relief device's
                // SetPressure.Specify with Units.barg and a UserSpecifier, not through a model
                // setter. The wait cursor is cleared on the next line.
                mPSVModel.Model.ReliefDevice.SetPressure.Specify(newValue, Units.barg, specifier: new UserSpecifier());
            }
            Mouse.OverrideCursor = null;
        }

        public string get_UOMSetPress(bool notify = true)
        {
            return mPSVModel.get_UOMSetPress(true);
        }
        // Relief Conditions: Relieving Set Pressure
        public string UOMSetPressRel
        {
            get
            {
                return mPSVModel.UOMSetPressRel;
            }
        }
        /// <summary>
        /// Plain flag pass-through with no notification. OverPress reads SpecifiedOverpressurePct
        /// regardless of its state.
        /// </summary>
        public bool UseCustomOverpressure
        {
            get { return mPSVModel.UseCustomOverpressure; }
            set { mPSVModel.UseCustomOverpressure = value; }
        }

        #endregion

        #region Relief Conditions: Overpressure
        // Relief Conditions: Overpressure
        public double OverPress
        {
            // Reads the percentage straight from SpecifiedOverpressurePct with no unit conversion.
            get { return mPSVModel.SpecifiedOverpressurePct; }
            set 
            { 
                mPSVModel.SpecifiedOverpressurePct = value;
                // After writing the percentage it raises RelPress, not OverPress, so bindings
                // named RelPress re-read the model.
                NotifyPropertyChanged("RelPress");
            }
        }
        #endregion

        #region Relief Conditions: Total Back-Pressure
        // Relief Conditions: Total Backpressure Superimposed 
        // (=constant back pressure when rupture disc exists)
        public double SuperImpConstBackPress
        {
            get 
            {
                // Converts the superimposed constant back pressure from its model unit to the
                // default absolute-pressure display unit.
                return UnitConversion.ConvertToDefaultDisplayValue(this.UOMSuperImpConstBackPress,
                    DefaultUnits.Instance.AbsPressDisplayUnit, mPSVModel.SuperImpConstBackPress, "AbsolutePressure");
            }
            set
            {
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.AbsPressDisplayUnit,
                    this.UOMSuperImpConstBackPress, value, "AbsolutePressure");

                // Written only when different by IsSameValue, and nothing is raised, so
                // TotBackPress is not refreshed by this setter, unlike the variable and built-up
                // back pressures below.
                if (!Common.IsSameValue(mPSVModel.SuperImpConstBackPress, newValue))
                {
                    mPSVModel.SuperImpConstBackPress = newValue;
                }
            }
        }
        public string UOMSuperImpConstBackPress
        {
            get { return mPSVModel.UOMSuperImpConstBackPress; }
        }

        // Relief Conditions: Total Backpressure Superimposed variable backpressure [for Bellows PSV device]
        public double SuperImpVarBackPress
        {
            get 
            {
                // Handled as a pressure difference, so the delta-pressure display unit is used
                // here, not the absolute one used for the constant back pressure.
                return UnitConversion.ConvertToDefaultDisplayValue(this.UOMSuperImpVarBackPress,
                    DefaultUnits.Instance.DPDisplayUnit, mPSVModel.SuperImpVarBackPress, "DeltaPressure");
            }
            set
            {
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.DPDisplayUnit,
                    this.UOMSuperImpVarBackPress, value, "DeltaPressure");

                if (!Common.IsSameValue(mPSVModel.SuperImpVarBackPress, newValue))
                {
                    mPSVModel.SuperImpVarBackPress = newValue;
                    // Raises TotBackPress after a real change, so the total back-pressure binding
                    // re-reads the model.
                    NotifyPropertyChanged("TotBackPress");
                }
            }
        }
        public string UOMSuperImpVarBackPress
        {
            get { return mPSVModel.UOMSuperImpVarBackPress; }
        }

        // Relief Conditions: Built-up Backpressure
        public double BuiltupBackPress
        {
            get
            {
                // Also a delta-pressure quantity, converted between UOMBuiltupBackPress and the DP
                // display unit.
                return UnitConversion.ConvertToDefaultDisplayValue(UOMBuiltupBackPress, DefaultUnits.Instance.DPDisplayUnit, mPSVModel.get_BuiltupBackPress(true), "DeltaPressure");
            }
            set
            {
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.DPDisplayUnit, UOMBuiltupBackPress, value, "DeltaPressure");

                if (!Common.IsSameValue(mPSVModel.get_BuiltupBackPress(true), newValue))
                {
                    mPSVModel.set_BuiltupBackPress(true, newValue);
                    // As with the variable back pressure, a real change raises TotBackPress.
                    NotifyPropertyChanged("TotBackPress");
                }
            }
        }
        public string UOMBuiltupBackPress
        {
            get { return mPSVModel.UOMBuiltupBackPress; }
        }
        #endregion

        #region Relief Conditions: Calc/Select Orifice
        // Calculated Orifice
        public double CalcOrifice
        {
            // Raw model value, with no display conversion and no notification on write.
            get { return mPSVModel.get_CalcOrifice(true);  }
            set { mPSVModel.set_CalcOrifice(true, value); }
        }
        public string UOMCalcOrifice
        {
            get { return mPSVModel.UOMCalcOrifice; }
        }

        // Selected Valve
        public double SelectOrifice
        {
            get { return mPSVModel.SelectOrifice; }
            // Selection goes through SetSelectedValve with a number. ValveName calls the same
            // method with a string, so either property can change the selected valve.
            set { mPSVModel.SetSelectedValve(value); }
        }
        public double CalcMassFlowrate
        {
            get { return mPSVModel.get_CalcMassFlowrate(true); }
            set { mPSVModel.set_CalcMassFlowrate(true, value); }
        }
        public string UOMSelectOrifice
        {
            get { return mPSVModel.UOMSelectOrifice; }
        }
        #endregion

        #region Valve Data: Valve Type & Coefficient
        public string ValveType
        {
            // Enum to text through the PsvType translator. The setter converts back with
            // Enum(value) and stores the result as-is.
            get { return TranslateUiStrings.PsvType.StringValue(mPSVModel.ValveType); }
            set { mPSVModel.ValveType = TranslateUiStrings.PsvType.Enum(value); }
        }
        public double Coeff_Kd
        {
            get { return mPSVModel.get_Coeff_Kd(true); }
            set
            {
                // The wait cursor stays set for both the model write and the notification, then is
                // cleared.
                Mouse.OverrideCursor = Cursors.Wait;
                mPSVModel.set_Coeff_Kd(true, value);
                NotifyPropertyChanged("Coeff_Kd");
                Mouse.OverrideCursor = null;
            }
        }
        public double Coeff_kb
        {
            get { return mPSVModel.get_Coeff_kb(true); }
            set
            {
                mPSVModel.set_Coeff_kb(true, value);
                NotifyPropertyChanged("Coeff_kb");
            }
        }
        public double Coeff_kw
        {
            // Unlike Kd, kb and Ksh, this coefficient raises no notification when written.
            get { return mPSVModel.Coeff_kw; }
            set { mPSVModel.Coeff_kw = value; }
        }
        public double Coeff_Kn
        {
            get
            {
                // Read-only. The model computes it, so this view model offers no setter.
                return mPSVModel.get_Coeff_Kn(true);
            }
        }
        public double Coeff_Ksh
        {
            get { return mPSVModel.get_Coeff_Ksh(true); }
            set
            {
                mPSVModel.set_Coeff_Ksh(true, value);
                NotifyPropertyChanged("Coeff_Ksh");
            }
        }
        public double Coeff_Kv
        {
            get { return mPSVModel.get_Coeff_Kv(true); }
            set { mPSVModel.set_Coeff_Kv(true, value); NotifyPropertyChanged("Coeff_Kv"); }
        }
        public double Coeff_C
        {
            get { return mPSVModel.get_Coeff_C(true); }
            set { mPSVModel.set_Coeff_C(true, value); }
        }

        public double Coeff_Kp
        {
            get
            {
                return mPSVModel.get_Coeff_Kp(true);
            }
            set
            {
                mPSVModel.set_Coeff_Kp(true, value);
            }
        }

        public ProcessDataSource Coeff_Kp_Opt
        {
            get
            {
                // Coeff_Kp and this source flag are separate pass-throughs; changing the source
                // raises no notification for Coeff_Kp.
                return mPSVModel.Coeff_Kp_opt;
            }
            set
            {
                mPSVModel.Coeff_Kp_opt = value;
            }
        }
        #endregion

        #region Valve Data: Type of Flow & ValveSizes & Valve Name
        public string TypeFlow
        {
            get { return TranslateUiStrings.FlowType.StringValue(mPSVModel.TypeFlow); }
            // Text is converted back with the FlowType translator's Enum and stored as returned,
            // including any null that translator gives for unknown text.
            set { mPSVModel.TypeFlow = TranslateUiStrings.FlowType.Enum(value); }
        }

        public double ValveInSize
        {
            get { return mPSVModel.ValveInSize; }
            set { mPSVModel.ValveInSize = value; }
        }

        public double ValveOutSize
        {
            get { return mPSVModel.ValveOutSize; }
            set { mPSVModel.ValveOutSize = value; }
        }

        public string ValveName
        {
            get { return mPSVModel.ValveName; }
            // Unlike the getter, which reads ValveName, the setter selects a valve by name through
            // SetSelectedValve.
            set { mPSVModel.SetSelectedValve(value); }
        }

        public string ValveDesignation
        {
            get
            {
                // Shows "*" when the model has no designation. Otherwise the value's ToString text
                // is shown.
                if (mPSVModel.ValveDesignation.HasValue) return mPSVModel.ValveDesignation.GetValueOrDefault().ToString();
                else return "*";
            }
        }
        #endregion

        #region Calculation Notes/Valve Inlet/Outlet
        public string CalcNotes
        {
            get { return mPSVModel.CalcNotes; }
            // The input is trimmed and written only if string.Compare, which is culture- and
            // case-sensitive, finds it different. "abc " over a stored "abc" is ignored, while
            // "ABC" is written. A null value fails at Trim.
            set { if (string.Compare(mPSVModel.CalcNotes, value.Trim()) != 0) mPSVModel.CalcNotes = value.Trim(); }
        }

        // Valve Inlet

        public double ValveInRating
        {
            get { return mPSVModel.ValveInRating; }
            set { mPSVModel.ValveInRating = value; }
        }

        // Valve Outlet

        public double ValveOutRating
        {
            get { return mPSVModel.ValveOutRating; }
            set { mPSVModel.ValveOutRating = value; }
        }
        #endregion

        #region Display Option
        public bool IsSizingCase
        {
            get { return mPSVModel.IsSizingCase; }
            set
            {
                // Only a real change writes, raises IsSizingCase and shows the wait cursor;
                // setting the current value does nothing.
                if (mPSVModel.IsSizingCase != value)
                {
                    Mouse.OverrideCursor = Cursors.Wait;
                    mPSVModel.IsSizingCase = value;
                    base.NotifyPropertyChanged("IsSizingCase");
                    Mouse.OverrideCursor = null;
                }
            }
        }
        #endregion

        #region Design Constraints
        // Valve Inlet
        public double InMaxPDropLimit
        {
            // Design-constraint limits are plain pass-throughs in the model's unit and raise no
            // notifications.
            get { return mPSVModel.InMaxPDropLimit; }
            set { mPSVModel.InMaxPDropLimit = value; }
        }

        // Valve Outlet
        public double OutAvgVel
        {
            get { return mPSVModel.OutAvgVel; }
            set { mPSVModel.OutAvgVel = value; }
        }
        public double OutExitVelLimit
        {
            get { return mPSVModel.OutExitVelLimit; }
            set { mPSVModel.OutExitVelLimit = value; }
        }
        #endregion

        #region Data State & Valve RhoV2 Nozzles
        public string DataStatus
        {
            // Plain text pass-through of the model's status; no notification is raised on write.
            get { return mPSVModel.DataStatus; }
            set
            {
                mPSVModel.DataStatus = value;
            }
        }

        // Valve RhoV2 Nozzles
        public string UOMRhoV2
        {
            get { return mPSVModel.UOMRhoV2; }
        }

        public double InRhoV2
        {
            get
            {
                // InRhoV2 and OutRhoV2 share the single unit reported by UOMRhoV2.
                return mPSVModel.InRhoV2;
            }
            set
            {
                mPSVModel.InRhoV2 = value;
            }
        }
        public double OutRhoV2
        {
            get
            {
                return mPSVModel.OutRhoV2;
            }
            set
            {
                mPSVModel.OutRhoV2 = value;
            }
        }
        public double PercOrificeUsed
        {
            get { return mPSVModel.PercOrificeUsed; }
            set { mPSVModel.PercOrificeUsed = value; }
        }
        #endregion

        #region Calculation Results: TotalBackPress, DesTemp, NoiseLevel & ReactForces etc ...
        public double TotBackPress
        {
            get
            {
                // Converts the total back pressure from UOMTotBackPress to the default
                // gauge-pressure display unit.
                return UnitConversion.ConvertToDefaultDisplayValue(UOMTotBackPress, DefaultUnits.Instance.GaugePressDisplayUnit, mPSVModel.get_TotBackPress(true), "GaugePressure");
            }
            set
            {
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.GaugePressDisplayUnit, UOMTotBackPress, value, "GaugePressure");

                // The equality test runs in the model unit. A real change is written with true and
                // raises TotBackPress.
                if (!Common.IsSameValue(mPSVModel.get_TotBackPress(true), newValue))
                {
                    mPSVModel.set_TotBackPress(true, newValue);
                    NotifyPropertyChanged("TotBackPress");
                }
            }
        }
        public string UOMTotBackPress
        {
            get { return mPSVModel.UOMTotBackPress; }
        }

        // Calculation Results: Desired Temp
        public string UOMDesTemp
        {
            get { return mPSVModel.UOMDesTemp; }
        }

        // Calculation Results: Noise Level
        public double Noise
        {
            // Noise is stored and read raw. NoiseDistance below shows a wait cursor while it is
            // written.
            get { return mPSVModel.get_Noise(true); }
            set { mPSVModel.set_Noise(true, value); }
        }
        public double NoiseDistance
        {
            get { return mPSVModel.NoiseDistance; }
            set 
            {
                Mouse.OverrideCursor = Cursors.Wait;
                // Only the distance write is wrapped in the wait cursor; no notification follows.
                mPSVModel.NoiseDistance = value;
                Mouse.OverrideCursor = null;
            }
        }
        public string UOMNoiseLevel
        {
            get { return mPSVModel.UOMNoiseLevel; }
        }
        public string UOMNoiseDistance
        {
            get { return mPSVModel.UOMNoiseDistance; }
        }

        // Calculation Results: Reaction Forces
        public double ReactForces
        {
            get { return mPSVModel.ReactForces; }
            set { mPSVModel.ReactForces = value; }
        }
        public string UOMReactForces
        {
            get { return mPSVModel.UOMReactForces; }
        }
        #endregion

        #region Valve Material & Set Pressure

        public string ValveMaterial
        {
            // Material text is mapped to the enum and back through the ApiValveMaterial
            // translator.
            get { return TranslateUiStrings.ApiValveMaterial.StringValue(mPSVModel.ValveMaterial); }
            set { mPSVModel.ValveMaterial = TranslateUiStrings.ApiValveMaterial.Enum(value); }
        }

        // Calculation Results: Max Allowable BackPress
        public double MaxAllowBPForDisplay
        {
            get
            {
                // Display version of the maximum allowed back pressure, converted to the
                // gauge-pressure display unit. MaxAllowBP below returns and stores the same value
                // unconverted, in the model's unit.
                return UnitConversion.ConvertToDefaultDisplayValue(UOMMaxAllowBP,
                    DefaultUnits.Instance.GaugePressDisplayUnit, mPSVModel.get_MaxAllowBP(true), "GaugePressure");
            }
        }

        // Calculation Results: Max Allowable BackPress
        public double MaxAllowBP
        {
            get
            {
                // Raw model value in UOMMaxAllowBP. Use MaxAllowBPForDisplay when the display unit
                // is wanted.
                return mPSVModel.get_MaxAllowBP(true);
            }
            set
            {
                mPSVModel.set_MaxAllowBP(true, value);
            }
        }
        public string UOMMaxAllowBP
        {
            get { return mPSVModel.UOMMaxAllowBP; }
        }
        #endregion

        #region SelCapacity & Specific Gravity
        // Selected Orifice Capacity
        public double SelCapacity
        {
            // Capacity of the selected orifice, passed through raw in UOMSelCapacity.
            get { return mPSVModel.SelCapacity; }
            set { mPSVModel.SelCapacity = value; }
        }
        public string UOMSelCapacity
        {
            get { return mPSVModel.UOMSelCapacity; }
        }
        // Specific Gravity
        public double SpecGravity
        {
            get { return mPSVModel.get_SpecGravity(true, false);  }
            set { mPSVModel.set_SpecGravity(true, false, value); }
        }
        #endregion

        #region KSh Option Type

        public string Coeff_Ksh_opt
        {
            // Returns the enum member's name through ToString. The setter below parses only that
            // exact name.
            get { return mPSVModel.Coeff_Ksh_opt.ToString(); }
            set 
            { 
                // Only the exact text "Calculated" maps to Calculated. Any other text, including
                // "calculated" or null, becomes Manual, so the getter's output round-trips only
                // while the enum members keep these two names.
                ProcessDataSource val = value == "Calculated" ? ProcessDataSource.Calculated : ProcessDataSource.Manual;

                // Written and raised only on a real change, so selecting the current option does
                // nothing.
                if (mPSVModel.Coeff_Ksh_opt != val)
                { mPSVModel.Coeff_Ksh_opt = val;
                NotifyPropertyChanged("Coeff_Ksh_opt");}
                   
            }
        }
        #endregion

        #region Zwart-Fritz Method
        public double OperPress
        {
            get { return mPSVModel.OperPress; }
            set
            {
                Mouse.OverrideCursor = Cursors.Wait;
                Mouse.OverrideCursor = null;
            }
        }

        // x0 = (h_vl - h_vlo)/h_v1o
        public double get_xo(bool notify = true)
        {
            // The notify argument is ignored, and the model is read with true and false.
            return mPSVModel.get_xo(true, false);
        }
        public void set_xo([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(true)] bool notify, double value)
        {
            // Unlike get_xo, the caller's notify flag is forwarded to the model as its first
            // argument.
            mPSVModel.set_xo(notify, false, value);
        }

        //if 0 < x0 < 1: material is in a 2-phase state as upstream conditions
        //Expression of the specific volume V_vo of the 2-phase fluid state
        public double V_vo
        {
            // The two-phase properties through h_vls pass true and false like the relief
            // properties. Their units come from the matching UOM_ members, and no display
            // conversion is done.
            get { return mPSVModel.get_V_vo(true, false); }
            set { mPSVModel.set_V_vo(true, false, value); }
        }
        public string UOM_V_vo
        {
            get { return mPSVModel.UOM_V_vo; }
        }

        // Expression of specific Volume V_lo of saturated liquid
        public double V_lo
        {
            get { return mPSVModel.get_V_lo(true, false); }
            set { mPSVModel.set_V_lo(true, false, value); }
        }
        public string UOM_V_lo
        {
            get { return mPSVModel.UOM_V_lo; }
        }

        // Specific Volume of the 2-phase fluid state
        public double vo
        {
            get { return mPSVModel.get_vo(true, false); }
            set { mPSVModel.set_vo(true, false, value); }
        }
        public string UOM_vo
        {
            get { return mPSVModel.UOM_vo; }
        }

        // Specific Enthalpy difference from saturated liquid and saturated vapor
        public double h_vlo
        {
            get { return mPSVModel.get_h_vlo(true, false); }
            set { mPSVModel.set_h_vlo(true, false, value); }
        }
        public string UOM_h_vlo
        {
            get { return mPSVModel.UOM_h_vlo; }
        }

        // Specific heat constant-pressure under tab Resrevior fluid conditions
        public double Cp
        {
            get { return mPSVModel.get_Cp(true, false); }
            set { mPSVModel.set_Cp(true, false, value); }
        }
        public string UOM_Cp
        {
            get { return mPSVModel.UOM_Cp; }
        }

        // Specific volume of the fluid as it exits the nozzle throat
        public double v9
        {
            // From here to Rho_l9, several values (v9, Omega, CriticalPressure, Eta_c, MassFlux,
            // UpstrPress, V_vs, V_ls, Rho_l9) are plain model properties with no flag arguments,
            // while Ps and h_vls use the flagged accessors.
            get { return mPSVModel.v9; }
            set { mPSVModel.v9 = value; }
        }
        public string UOM_v9
        {
            get { return mPSVModel.UOM_v9; }
        }

        // Quality which is equal the local void fraction at the point where the liquid velocity equals the vapor velocity
        public double Omega
        {
            get { return mPSVModel.Omega; }
            set { mPSVModel.Omega = value; }
        }

        // Critical Pressure at nozzle exit
        public double CriticalPressure
        {
            get { return mPSVModel.CriticalPressure; }
            set { mPSVModel.CriticalPressure = value; }
        }
        public string UOMCriticalPressure
        {
            get { return mPSVModel.UOMCriticalPressure; }
        }

        // Nozzle adiabatic efficiency
        public double Eta_c
        {
            get { return mPSVModel.Eta_c; }
            set { mPSVModel.Eta_c = value; }
        }

        // Mass flow rate of saturated liquid
        public double MassFlux
        {
            get { return mPSVModel.MassFlux; }
            set { mPSVModel.MassFlux = value; }
        }

        // Upstream pressure
        public double UpstrPress
        {
            get { return mPSVModel.UpstrPress; }
            set { mPSVModel.UpstrPress = value; }
        }

        // Specific entropy of state S as tab "Reservior" conditions
        public double Ps
        {
            get { return mPSVModel.get_Ps(true, false); }
            set { mPSVModel.set_Ps(true, false, value); }
        }
        public string UOM_Ps
        {
            get { return mPSVModel.UOM_Ps; }
        }

        // Specific Volume of saturated vapor at back pressure
        public double V_vs
        {
            get { return mPSVModel.V_vs; }
            set { mPSVModel.V_vs = value; }
        }
        public string UOM_V_vs
        {
            get { return mPSVModel.UOM_V_vs; }
        }

        // Specific volume of saturated liquid at back pressure
        public double V_ls
        {
            get { return mPSVModel.V_ls; }
            set { mPSVModel.V_ls = value; }
        }
        public string UOM_V_ls
        {
            get { return mPSVModel.UOM_V_ls; }
        }

        // Specific Enthalpy difference between saturated liquid and saturated vapor at back pressure
        public double h_vls
        {
            get { return mPSVModel.get_h_vls(true, false); }
            set { mPSVModel.set_h_vls(true, false, value); }
        }
        public string UOM_h_vls
        {
            get { return mPSVModel.UOM_h_vls; }
        }

        // Density of saturated liquid at back pressure
        public double Rho_l9
        {
            get { return mPSVModel.Rho_l9; }
            set { mPSVModel.Rho_l9 = value; }
        }
        public string UOM_Rho_l9
        {
            get { return mPSVModel.UOM_Rho_l9; }
        }
        #endregion

        #region CV
        // Relief Conditions: Calculated Hole Diameter
        public double CalcRDDiam
        {
            // Calculated diameter is read and written with the single true flag. The selected
            // diameter below is a plain property.
            get { return mPSVModel.get_CalcRDDiam(true);}
            set { mPSVModel.set_CalcRDDiam(true,value); }
        }
        public string UOMCalcRDDiam
        {
            get { return mPSVModel.UOMCalcRDDiam; }
        }

        // Relief Conditions: Selected Hole Diameter
        public double SelRDDiam
        {
            get { return mPSVModel.SelRDDiam; }
            set { mPSVModel.SelRDDiam = value; }
        }
        public string UOMSelRDDiam
        {
            get { return mPSVModel.UOMSelRDDiam; }
        }
        /// <summary>
        /// Plain factor pass-through with no unit.
        /// </summary>
        public double CapUncertFact
        {
            get { return mPSVModel.CapUncertFact; }
            set { mPSVModel.CapUncertFact = value; }
        }

        // Relief Conditions: L/D Actual
        public double RDLOverD
        {
            // Unlike the other flagged accessors, which pass true and false, this one passes true
            // for both flags.
            get { return mPSVModel.get_RDLOverD(true, true); }
            set { mPSVModel.set_RDLOverD(true, true, value); }
        }
        #endregion

        #region XMLViewMain
        public IEnumerable<(double Size, string Code)> GetOrificeSizesWithCode()
        {
            // Gets the orifices for the model's PRDType, sorts them ascending by Area, and yields
            // (Area, OrificeName) tuples named Size and Code. For example, areas 3.5 and 1.2 come
            // out as 1.2 then 3.5. The query is deferred, so it re-reads the model each time it is
            // enumerated.
            return mPSVModel
            .GetOrifices(mPSVModel.PRDType)
            .OrderBy(p => p.Area)
            .Select(x => (x.Area,x.OrificeName));
        }

        /// <summary>
        /// Filled once by the constructor. The getter hands out the array itself, so a caller that
        /// writes into it changes what every other binding sees.
        /// </summary>
        private string[] _SizingMethodList;
        public string[] SizingMethodList
        {
            get { return _SizingMethodList; }
        }

        private string[] _SizingMethodTooltips;
        public string[] SizingMethodTooltips
        {
            get { return _SizingMethodTooltips; }
        }

        /// <summary>
        /// The enum counterpart of _SizingMethodList. The same index in both arrays refers to the
        /// same method.
        /// </summary>
        private OrificeSizingMethod[] _SizingMethodValues;
        public OrificeSizingMethod[] SizingMethodValues
        {
            get { return _SizingMethodValues; }
        }
        #endregion
        #region Fire all cases
        /// <summary>
        /// Upper end of the vessel counts offered by FireVesselCountList. _FireVesselListImpl uses
        /// its own constant with the same value, 9, for its slots.
        /// </summary>
        public const int MAX_VESSELS = 9;

        #region FIRE Options
        public string FIREScenarioDescr
        {
            // Fire scenario text stored in the model with no notification.
            get { return mPSVModel.FIREScenarioDescr; }
            set { mPSVModel.FIREScenarioDescr = value; }
        }
        public bool FIREUseIdealGasAssumption
        {
            get { return mPSVModel.FIREUseIdealGasAssumption; }
            set { mPSVModel.FIREUseIdealGasAssumption = value; }
        }
        public bool NotFIREUseIdealGasAssumption
        {
            // Inverse view of FIREUseIdealGasAssumption, so a second control can bind to the
            // opposite state. Setting this to true stores false.
            get { return !mPSVModel.FIREUseIdealGasAssumption; }
            set { mPSVModel.FIREUseIdealGasAssumption = !value; }
        }
        public BelneLia.EquipmentAnalysis.Infrastructure.FireCalcMethod? FireCalculationMethod
        {
            // Nullable: null means no fire method is chosen. The switches below treat null as
            // their default case.
            get { return mPSVModel.get_FIRECalcMethod(true); }
            set
            {
                // A null value is always written, even when the model already holds null. Any
                // other value is written only when it differs from the current method.
                if (value == null || value != mPSVModel.get_FIRECalcMethod(true))
                {
                    using (new WaitCursorOverride())
                    {
                        mPSVModel.set_FIRECalcMethod(true, value);
                        // For the dry-vapor member, vessel 1's calculate-area flag is forced on.
                        // VesselN index 1 maps to list element 0, and that setter also raises
                        // FireCalculateExposedAreaVesselN.
                        if (value == FireCalcMethod.DryVaporKunEtAl)
                        {
                            // The dry vapor method can only calculate the area of the first vessel
                            set_FireCalculateExposedAreaVesselN(1, true);
                        }
                        // These three notifications are raised while the wait cursor is still up,
                        // so bindings that re-read the model during refresh run under it.
                        NotifyOnlyPropertyChanged("IsCalExposedAreaReadOnly");
                        NotifyOnlyPropertyChanged("RelTemp");
                        NotifyOnlyPropertyChanged("FireVesselCountList");
                    }
                    // The remaining three are raised after the cursor override is disposed.
                    // IsDisengagementCalculated depends on the method through get_FIRECalcMethod.
                    NotifyOnlyPropertyChanged("IsRelTempOptionVisible");
                    NotifyOnlyPropertyChanged("IsVaryWettedVisible");
                    NotifyOnlyPropertyChanged("IsDisengagementCalculated");
                }
            }
        }
        public bool IsCalExposedAreaReadOnly
        {
            get
            {
                // A null method falls to the default branch. Read-only is therefore true for the
                // dry-vapor member, for null, and for any member not listed.
                switch (FireCalculationMethod)
                {
                    case FireCalcMethod.Api521:
                    case FireCalcMethod.BarnettMethod:
                    case FireCalcMethod.ChuVader:
                        // The three methods listed here are the only ones whose exposed area can
                        // be edited.
                        return false;
                    case FireCalcMethod.DryVaporKunEtAl:
                    default:
                        return true;
                }
            }
        }
        public System.Windows.Visibility IsVaryWettedVisible
        {
            get
            {
                // Visible only for the dry-vapor member. The three other methods, null and any
                // unlisted member all collapse the vary-wetted option.
                switch (FireCalculationMethod)
                {
                    case FireCalcMethod.Api521:
                    case FireCalcMethod.BarnettMethod:
                    case FireCalcMethod.ChuVader:
                        return System.Windows.Visibility.Collapsed;
                    case FireCalcMethod.DryVaporKunEtAl:
                        return System.Windows.Visibility.Visible;
                    default:
                        return System.Windows.Visibility.Collapsed;
                }
            }
        }
        public bool FIREDrainage
        {
            get { return mPSVModel.FIREDrainage; }
            set { mPSVModel.FIREDrainage = value; }
        }
        /// <summary>
        /// Unlike FIREDrainage and FIREVaryWettedSA beside it, this flag raises its own change
        /// notification when set.
        /// </summary>
        public bool FIREIncludeSensibleHeat
        {
            get { return mPSVModel.FIREIncludeSensibleHeat; }
            set { mPSVModel.FIREIncludeSensibleHeat = value; NotifyPropertyChanged("FIREIncludeSensibleHeat"); }
        }
        public bool FIREVaryWettedSA
        {
            get { return mPSVModel.FIREVaryWettedSA; }
            set { mPSVModel.FIREVaryWettedSA = value; }
        }

        // Semi-Dynamic methos: Type of Flash
        public SemiDynFlashType FIRETypeOfFlash
        {
            get { return mPSVModel.FIRETypeOfFlash; }
            set
            {
                // The using block disposes the override object even if the model setter throws.
                // Every fire setter below that shows a wait cursor uses this pattern, rather than
                // the paired Mouse.OverrideCursor assignments used above.
                using (new WaitCursorOverride())
                {
                    mPSVModel.FIRETypeOfFlash = value;
                }
            }
        }

        // Semi-Dynamic method: Max Iterations On Temperature
        public double FIREMaxIterTemp
        {
            // Iteration limit read and written through the flagged accessor with true; kept as a
            // double as the model stores it.
            get { return mPSVModel.get_FIREMaxIterTemp(true); }
            set
            {
                using (new WaitCursorOverride())
                {
                    mPSVModel.set_FIREMaxIterTemp(true, value);
                }
            }
        }

        // Semi-Dynamic method: Ideal Gas Method % Vap/Gas Moles when Ts is [T1,T1+delta_t1/3]
        public double FIREUserPctVap
        {
            get { return mPSVModel.FIREUserPctVap; }
            set
            {
                using (new WaitCursorOverride())
                {
                    mPSVModel.FIREUserPctVap = value;
                }
            }
        }
        // Semi-Dynamic method: Ideal Gas Method Heat flow into system along with Heat Flow Of Moles
        public double FIREUserHeatFlow
        {
            get { return mPSVModel.FIREUserHeatFlow; }
            set
            {
                using (new WaitCursorOverride())
                {
                    mPSVModel.FIREUserHeatFlow = value;
                }
            }
        }

        // Semi-Dynamic method: Ideal Gas Method Gas Correction Factor
        public double FIREGasCorrectionFactor
        {
            get { return mPSVModel.FIREGasCorrectionFactor; }
            set
            {
                using (new WaitCursorOverride())
                {
                    mPSVModel.FIREGasCorrectionFactor = value;
                }
            }
        }

        // Semi-Dynamic method: Wetted Area Correction Factor Delta_T [deg.F or deg.R]
        public double FIREDeltaT
        {
            // Read-only. The model derives the correction delta, so there is no setter.
            get { return mPSVModel.get_FIREDeltaT(true); }
        }

        // Semi-Dynamic method: Wetted Area Correction Exponent
        public double FIREWettedAreaExponent
        {
            // Exponent is a plain number with the true flag; no unit and no notification.
            get { return mPSVModel.get_FIREWettedAreaExponent(true); }
            set { mPSVModel.set_FIREWettedAreaExponent(true, value); }
        }
        #endregion

        #region FIRE Results
        public double FIREExposedArea // m2
        {
            // Scenario-level exposed area. The per-vessel areas are reached through
            // get_FireExposedAreaVesselN.
            get { return mPSVModel.get_FIREExposedArea(true);  }
            set { mPSVModel.set_FIREExposedArea(true, value); }
        }
        public string FIREUOMExposedArea
        {
            get { return mPSVModel.FIREUOMExposedArea; }
        }

        // FIRE Results Calc Heat Input in Btu/hr for API & Water/ Steam and Cu.m/h of air
        public double FIRECalcHeatInput
        {
            get { return mPSVModel.get_FIRECalcHeatInput(true); }
            set { mPSVModel.set_FIRECalcHeatInput(true, value); }
        }
        public string FIREUOMCalcHeatInput
        {
            get { return mPSVModel.FIREUOMCalcHeatInput; }
        }

        public double FIRECalcRelFlow // Calculated Relieving Flow in Kg/s
        {
            // Read-only result in FIREUOMCalcRelFlow, which is the unit to display with it.
            get { return mPSVModel.get_FIRECalcRelFlow(true);  }
        }
        public string FIREUOMCalcRelFlow
        {
            get { return mPSVModel.FIREUOMCalcRelFlow; }
        }

        // Semi-Dynamic method: Latent Heat Correction Options
        public bool FIRELatHeat_Opt
        {
            get { return mPSVModel.get_FIRELatHeat_Opt(true); }
            // Raises its own name after the write, so a checkbox bound two-way re-reads the stored
            // state.
            set { mPSVModel.set_FIRELatHeat_Opt(true, value); NotifyPropertyChanged("FIRELatHeat_Opt");}
        }
        public double FIREInitialLatentHeatPercent
        {
            // Initial and final latent-heat percentages are plain pass-throughs with no
            // notification.
            get { return mPSVModel.FIREInitialLatentHeatPercent; }
            set { mPSVModel.FIREInitialLatentHeatPercent = value; }
        }

        public double FIREFinalLatentHeatPercent
        {
            get { return mPSVModel.FIREFinalLatentHeatPercent; }
            set { mPSVModel.FIREFinalLatentHeatPercent = value; }
        }
        #endregion

        public double FIREWallTemp
        {
            // Wall temperature is read with the true flag in the model's FIREUOMWallTemp unit,
            // with no display conversion.
            get { return mPSVModel.get_FIREWallTemp(true); }
            set
            {
                using (new WaitCursorOverride())
                {
                    mPSVModel.set_FIREWallTemp(true, value);
                    // RelTemp is the only name raised. The wall-temperature binding itself is not
                    // refreshed by this setter.
                    NotifyOnlyPropertyChanged("RelTemp");
                }
            }            
        }

        public string FIREUOMWallTemp
        {
            get
            {
                return mPSVModel.FIREUOMWallTemp;
            }
        }
        public string FIREUOMDiameter
        { 
            get
            {
                // Vessel units come from the first vessel only, cast to Vessel_FireCalcModel. With
                // a null or empty list the text is empty. The empty setter accepts and discards
                // any value assigned by a two-way binding. The five unit properties after this one
                // follow the same pattern.
                if (mPSVModel.FIREVesselList != null && mPSVModel.FIREVesselList.Count > 0)
                {
                    return (mPSVModel.FIREVesselList.ElementAt(0) as Vessel_FireCalcModel).FIREUOMDiameter;
                }
                else
                {
                    return "";
                }
            }
            set
            {// empty
            }
        }
        public string FIREUOMHeight
        {
            get
            {
                if (mPSVModel.FIREVesselList != null && mPSVModel.FIREVesselList.Count > 0)
                {
                    return (mPSVModel.FIREVesselList.ElementAt(0) as Vessel_FireCalcModel).FIREUOMHeight;
                }
                else
                {
                    return "";
                }
            }
            set
            {// empty
            }
        }
        public string FIREUOMLiqLevel
        {
            get
            {
                if (mPSVModel.FIREVesselList != null && mPSVModel.FIREVesselList.Count > 0)
                {
                    return (mPSVModel.FIREVesselList.ElementAt(0) as Vessel_FireCalcModel).FIREUOMLiqLevel;
                }
                else
                {
                    return "";
                }
            }
            set
            {// empty
            }
        }
        public string FIREUOMVesselElevation
        {
            get
            {
                if (mPSVModel.FIREVesselList != null && mPSVModel.FIREVesselList.Count > 0)
                {
                    return (mPSVModel.FIREVesselList.ElementAt(0) as Vessel_FireCalcModel).FIREUOMVesselElevation;
                }
                else
                {
                    return "";
                }
            }
            set
            {// empty
            }
        }
        public string FIREUOMFlameHeight
        {
            get
            {
                if (mPSVModel.FIREVesselList != null && mPSVModel.FIREVesselList.Count > 0)
                {
                    return (mPSVModel.FIREVesselList.ElementAt(0) as Vessel_FireCalcModel).FIREUOMFlameHeight;
                }
                else
                {
                    return "";
                }
            }
            set
            {// empty
            }
        }
        public string FIREUOMInsThermCond
        {
            get
            {
                if (mPSVModel.FIREVesselList != null && mPSVModel.FIREVesselList.Count > 0)
                {
                    return (mPSVModel.FIREVesselList.ElementAt(0) as Vessel_FireCalcModel).FIREUOMInsThermCond;
                }
                else
                {
                    return "";
                }
            }
            set
            {// empty
            }
        }
        public string FIREUOMInsThk
        {
            get
            {
                if (mPSVModel.FIREVesselList != null && mPSVModel.FIREVesselList.Count > 0)
                {
                    return (mPSVModel.FIREVesselList.ElementAt(0) as Vessel_FireCalcModel).FIREUOMInsThk;
                }
                else
                {
                    return "";
                }
            }
            set
            {// empty
            }
        }
        public string FIREUOMFluidTemp
        {
            get
            {
                if (mPSVModel.FIREVesselList != null && mPSVModel.FIREVesselList.Count > 0)
                {
                    // The list check matches the other unit getters, but the unit itself is read
                    // from the scenario model, not from a vessel.
                    return mPSVModel.FIREUOMFluidTemp;
                }
                else
                {
                    return "";
                }
            }
        }
        public double FIREFluidLatHeat
        {
            get {
                // Returns NaN when there are no vessels, so a numeric binding shows no value. The
                // setter writes to the model regardless of the list.
                if (mPSVModel.FIREVesselList != null && mPSVModel.FIREVesselList.Count > 0)
                {
                    return mPSVModel.get_FIREFluidLatHeat(true);
                }
                else
                {
                    return double.NaN;
                }
            }
            set { mPSVModel.set_FIREFluidLatHeat(true, value); }
        }
        public string FIREUOMFluidLatHeat
        {
            get
            {
                if (mPSVModel.FIREVesselList != null && mPSVModel.FIREVesselList.Count > 0)
                {
                    return mPSVModel.get_FIREUOMFluidLatHeat(true);
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Index here is 0-based, unlike the VesselN methods, which subtract 1.
        /// get_FireVesselActive(0) reads the same vessel as get_FireDiameterVesselN(1). An index
        /// past the end gives false, and the active flag is read through the element's indexer with
        /// false.
        /// </summary>
        public bool get_FireVesselActive(int index) => mPSVModel.FIREVesselList.ElementAtOrDefault(index)?[false] ?? false;
        private void set_FireVesselActive(int index, bool value)
        {// empty
        }
        #region FireCalcRelFlow array
        public System.Collections.IEnumerable FireCalcRelFlowAll
        {
            get
            {
                // Without a vessel list an empty array is returned, so a bound list shows nothing.
                if (mPSVModel.FIREVesselList == null)
                {
                    return new double[0];
                }
                // Deferred query over every vessel, active or not, so its length equals the list
                // count and re-enumerating reads current values. The other ...All properties work
                // the same way.
                return from v in mPSVModel.FIREVesselList
                       select v.FIRECalcRelFlow;
            }
        }

        public double get_FireCalcRelFlowVesselN(int index)
        {
            if (mPSVModel.FIREVesselList == null) return double.NaN;
            // Index is 1-based: vessel 1 is element 0. An index of 0, an index beyond Count, or a
            // null element all yield NaN. For example, index 3 on a two-vessel list returns NaN.
            return mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1)?.FIRECalcRelFlow ?? double.NaN;
        }
        public void set_FireCalcRelFlowVesselN(int index, double value)
        {
            // Uses the same 1-based mapping as the getter. An out-of-range index is silently
            // ignored. Unlike the getter, there is no null-list check, so FIREVesselList must
            // exist before any VesselN setter is called.
            var vesselViewModel = mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1);
            if (vesselViewModel != null)
            {
                vesselViewModel.FIRECalcRelFlow = value;
            }
        }
        #endregion FireCalcRelFlow array

        #region FireCalcHeatInput array

        public System.Collections.IEnumerable FireCalcHeatInputAll
        {
            get
            {
                // Same empty-list fallback as FireCalcRelFlowAll, using an empty bool array.
                if (mPSVModel.FIREVesselList == null)
                {
                    return new bool[0];
                }
                return from v in mPSVModel.FIREVesselList
                       select v.FIRECalcHeatInput;
            }
        }

        public double get_FireCalcHeatInputVesselN(int index)
        {
            if (mPSVModel.FIREVesselList == null) return double.NaN;
            // Same 1-based lookup with a NaN fallback as the relieving-flow getter.
            return mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1)?.FIRECalcHeatInput ?? double.NaN;
        }

        public void set_FireCalcHeatInputVesselN(int index, double value)
        {
            var vesselViewModel = mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1);
            if (vesselViewModel != null)
            {
                // Writes the heat input on the vessel object without a wait cursor or
                // notification.
                vesselViewModel.FIRECalcHeatInput = value;
            }
        }
        #endregion FireCalcHeatInput array

        #region FireCalculateExposedArea array

        public IEnumerable FireCalculateExposedAreaAll
        {
            get
            {
                if (mPSVModel.FIREVesselList == null)
                {
                    return new bool[0];
                }
                // One calculate-area flag per vessel, in list order.
                return from v in mPSVModel.FIREVesselList
                       select v.FIREArea_IsCalculated;
            }
        }

        public bool get_FireCalculateExposedAreaVesselN(int index)
        {
            if (mPSVModel.FIREVesselList == null) return true;
            // Missing vessels and a missing list both report true, so an absent vessel looks like
            // one whose area is calculated.
            return mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1)?.FIREArea_IsCalculated ?? true;
        }

        public void set_FireCalculateExposedAreaVesselN(int index, bool value)
        {
            var vesselViewModel = mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1);
            if (vesselViewModel != null)
            {
                vesselViewModel.FIREArea_IsCalculated = value;
                // The only VesselN setter that raises a notification. It uses the name of the
                // method pair so bindings keyed on it refresh; FireCalculationMethod relies on
                // this for vessel 1.
                NotifyOnlyPropertyChanged("FireCalculateExposedAreaVesselN");
            }
        }
        #endregion FireCalculateExposedArea array

        #region FireExposedArea array

        public System.Collections.IEnumerable FireExposedAreaAll
        {
            get
            {
                if (mPSVModel.FIREVesselList == null)
                {
                    return new double[0];
                }
                return from v in mPSVModel.FIREVesselList
                       select v.FIREExposedArea;
            }
        }

        public double get_FireExposedAreaVesselN(int index)
        {
            if (mPSVModel.FIREVesselList == null) return double.NaN;
            // The per-vessel exposed area returns NaN for any index without a vessel.
            return mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1)?.FIREExposedArea ?? double.NaN;
        }

        public void set_FireExposedAreaVesselN(int index, double value)
        {
            var vesselViewModel = mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1);
            if (vesselViewModel != null)
            {
                // Written directly on the vessel, with no cursor and no notification.
                vesselViewModel.FIREExposedArea = value;
            }
        }

        #endregion FireExposedArea array

        #region FireExposedVolume array

        public IEnumerable FireExposedVolumeAll
        {
            get
            {
                if (mPSVModel.FIREVesselList == null)
                {
                    return new double[0];
                }
                // Exposed volumes are projected in list order like the other per-vessel sequences.
                return from v in mPSVModel.FIREVesselList
                       select v.FIREExposedVolume;
            }
        }

        public double get_FireExposedVolumeVesselN(int index)
        {
            if (mPSVModel.FIREVesselList == null) return double.NaN;
            return mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1)?.FIREExposedVolume ?? double.NaN;
        }

        public void set_FireExposedVolumeVesselN(int index, double value)
        {
            var vesselViewModel = mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1);
            if (vesselViewModel != null)
            {
                // Exposed volume written directly, like the exposed area above.
                vesselViewModel.FIREExposedVolume = value;
            }
        }

        #endregion FireExposedVolume array

        #region FireVesselType array

        public IEnumerable<string> FireVesselTypeAll
        {
            get {
                if (mPSVModel.FIREVesselList == null)
                {
                    return new string[0];
                }
                // Each vessel type enum is turned into display text, so the sequence holds strings
                // rather than enum values.
                return from v in mPSVModel.FIREVesselList
                       select (TranslateUiStrings.VesselType.StringValue(v.FIREVesselType));
            }
        }
        public string get_FireVesselTypeVesselN(int index)
        {
            // With no list, the translator's text for null is returned, the same text an
            // out-of-range index produces below.
            if (mPSVModel.FIREVesselList == null) return TranslateUiStrings.VesselType.StringValue(null);
            return TranslateUiStrings.VesselType.StringValue(mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1)?.FIREVesselType);
        }
        public void set_FireVesselTypeVesselN(int index, string value)
        {
            var vesselViewModel = mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1);
            if (vesselViewModel != null)
            {
                using (new WaitCursorOverride())
                {
                    // Text the translator does not recognize gives null, and GetValueOrDefault
                    // then stores the enum's default value. The write happens under the wait
                    // cursor.
                    vesselViewModel.FIREVesselType = TranslateUiStrings.VesselType.Enum(value).GetValueOrDefault();
                }
            }
        }

        #endregion FireVesselType array

        #region FireHeadType array

        public IEnumerable<string> FireHeadTypeAll
        {
            get 
            {
                if (mPSVModel.FIREVesselList == null)
                {
                    return new string[0];
                }
                // Head types are translated per vessel, mirroring FireVesselTypeAll.
                return from v in mPSVModel.FIREVesselList
                       select (TranslateUiStrings.HeadType.StringValue(v.FIREHeadType));
            }
        }
       public string get_FireHeadTypeVesselN(int index)
        {
            if (mPSVModel.FIREVesselList == null) return TranslateUiStrings.HeadType.StringValue(null);
            return TranslateUiStrings.HeadType.StringValue(mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1)?.FIREHeadType);
        }
        public void set_FireHeadTypeVesselN(int index, string value)
        {
            var vesselViewModel = mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1);
            if (vesselViewModel != null)
            {
                using (new WaitCursorOverride())
                {
                    // Same unknown-text rule as vessel type: the enum default is stored.
                    vesselViewModel.FIREHeadType = TranslateUiStrings.HeadType.Enum(value).GetValueOrDefault();
                }
            }
        }

        #endregion FireHeadType array

        #region FireDiameter array

        public IEnumerable FireDiameterAll
        {
            get
            {
                if (mPSVModel.FIREVesselList == null)
                {
                    return new double[0];
                }
                // Diameters are returned raw in each vessel's unit. FIREUOMDiameter reports the
                // first vessel's unit.
                return from v in mPSVModel.FIREVesselList
                       select v.FIREDiameter;
            }
        }
        public double get_FireDiameterVesselN(int index)
        {
            if (mPSVModel.FIREVesselList == null) return double.NaN;
            return mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1)?.FIREDiameter ?? double.NaN;
        }
        public void set_FireDiameterVesselN(int index, double value)
        {
            var vesselViewModel = mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1);
            if (vesselViewModel != null)
            {
                using (new WaitCursorOverride())
                {
                    // Diameter writes show the wait cursor, like the other geometry setters.
                    vesselViewModel.FIREDiameter = value;
                }
            }
        }

        #endregion FireDiameter array

        #region FireTanTan array

        public IEnumerable FireTanTanAll
        {
            get
            {
                if (mPSVModel.FIREVesselList == null)
                {
                    return new double[0];
                }

                // TanTan values are the vessels' FIREHeight, so FireTanTanAll and FIREUOMHeight
                // describe the same quantity.
                return from v in mPSVModel.FIREVesselList
                       select v.FIREHeight;
            }
        }
        public double get_FireTanTanVesselN(int index)
        {
            if (mPSVModel.FIREVesselList == null) return double.NaN;
            // The same 1-based index maps to FIREHeight; a missing vessel gives NaN.
            return mPSVModel.FIREVesselList.ElementAtOrDefault(index-1)?.FIREHeight ?? double.NaN;
        }

        public void set_FireTanTanVesselN(int index, double value)
        {
            var vesselViewModel = mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1);
            if (vesselViewModel != null)
            {
                using (new WaitCursorOverride())
                {
                    vesselViewModel.FIREHeight = value;
                }
            }
        }

        #endregion FireTanTan array

        #region FireLiquidLevel array

        public IEnumerable FireLiquidLevelAll
        {
            get
            {
                if (mPSVModel.FIREVesselList == null)
                {
                    return new double[0];
                }

                // Liquid levels are projected from FIRELiqLevel in list order.
                return from v in mPSVModel.FIREVesselList
                       select v.FIRELiqLevel;
            }
        }
        public double get_FireLiquidLevelVesselN(int index)
        {
            if (mPSVModel.FIREVesselList == null) return double.NaN;
            return mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1)?.FIRELiqLevel ?? double.NaN;
        }

        public void set_FireLiquidLevelVesselN(int index, double value)
        {
            var vesselViewModel = mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1);
            if (vesselViewModel != null)
            {
                using (new WaitCursorOverride())
                {
                    vesselViewModel.FIRELiqLevel = value;
                }
            }
        }

        #endregion FireLiquidLevel array

        #region FireElevation array

        public IEnumerable FireElevationAll
        {
            get
            {
                if (mPSVModel.FIREVesselList == null)
                {
                    return new double[0];
                }
                // Elevation maps to FIREVesselElevation on each vessel.
                return from v in mPSVModel.FIREVesselList
                       select v.FIREVesselElevation;
            }
        }

        public double get_FireElevationVesselN(int index)
        {
            if (mPSVModel.FIREVesselList == null) return double.NaN;
            return mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1)?.FIREVesselElevation ?? double.NaN;
        }

        public void set_FireElevationVesselN(int index, double value)
        {
            var vesselViewModel = mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1);
            if (vesselViewModel != null)
            {
                using (new WaitCursorOverride())
                {
                    vesselViewModel.FIREVesselElevation = value;
                }
            }
        }

        #endregion FireElevation array

        #region FireFlameHeight array

        public IEnumerable FireFlameHeightAll
        {
            get
            {
                if (mPSVModel.FIREVesselList == null)
                {
                    return new double[0];
                }
                // Flame heights are projected from FIREFlameHeight.
                return from v in mPSVModel.FIREVesselList
                       select v.FIREFlameHeight;
            }
        }
        public double get_FireFlameHeightVesselN(int index)
        {
            if (mPSVModel.FIREVesselList == null) return double.NaN;
            return mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1)?.FIREFlameHeight ?? double.NaN;
        }
        public void set_FireFlameHeightVesselN(int index, double value)
        {
            var vesselViewModel = mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1);
            if (vesselViewModel != null)
            {
                using (new WaitCursorOverride())
                {
                    vesselViewModel.FIREFlameHeight = value;
                }
            }
        }

        #endregion FireFlameHeight array

        #region FireAdditionalAreaPct array

        public IEnumerable FireAdditionalAreaPctAll
        {
            get
            {
                if (mPSVModel.FIREVesselList == null)
                {
                    return new double[0];
                }
                // Additional area percentages are projected per vessel.
                return from v in mPSVModel.FIREVesselList
                       select v.FIREAdditionalAreaPct;
            }
        }
        public double get_FireAdditionalAreaPctVesselN(int index)
        {
            if (mPSVModel.FIREVesselList == null) return double.NaN;
            return mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1)?.FIREAdditionalAreaPct ?? double.NaN;
        }
        public void set_FireAdditionalAreaPctVesselN(int index, double value)
        {
            var vesselViewModel = mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1);
            if (vesselViewModel != null)
            {
                using (new WaitCursorOverride())
                {
                    // Percentage written under the wait cursor, with no notification.
                    vesselViewModel.FIREAdditionalAreaPct = value;
                }
            }
        }

        #endregion FireAdditionalAreaPct array

        #region FireCalculateF array

        public IEnumerable FireCalculateFAll
        {
            get
            {
                if (mPSVModel.FIREVesselList == null)
                {
                    return new bool[0];
                }
                // One flag per vessel saying whether its F coefficient is calculated.
                return from v in mPSVModel.FIREVesselList
                       select v.FIRECoeff_F_IsCalculated;
            }
        }

        public bool get_FireCalculateFVesselN(int index)
        {
            if (mPSVModel.FIREVesselList == null) return true;
            // As with the calculate-area flag, a missing list or vessel reports true.
            return mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1)?.FIRECoeff_F_IsCalculated ?? true;
        }

        public void set_FireCalculateFVesselN(int index, bool value)
        {
            var vesselViewModel = mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1);
            if (vesselViewModel != null)
            {
                // Written without a wait cursor, unlike the F value setter below.
                vesselViewModel.FIRECoeff_F_IsCalculated = value;
            }
        }

        #endregion FireCalculateF array

        #region FireEnvFactor array

        public IEnumerable FireEnvFactorAll
        {
            get
            {
                if (mPSVModel.FIREVesselList == null)
                {
                    return new double[0];
                }
                // Environment factor values are the vessels' FIRECoeff_F.
                return from v in mPSVModel.FIREVesselList
                       select v.FIRECoeff_F;
            }
        }

        public double get_FireEnvFactorVesselN(int index)
        {
            if (mPSVModel.FIREVesselList == null) return double.NaN;
            return mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1)?.FIRECoeff_F ?? double.NaN;
        }

        public void set_FireEnvFactorVesselN(int index, double value)
        {
            var vesselViewModel = mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1);
            if (vesselViewModel != null)
            {
                using (new WaitCursorOverride())
                {
                    vesselViewModel.FIRECoeff_F = value;
                }
            }
        }

        #endregion FireEnvFactor array

        #region FireInsThermCond array

        public IEnumerable FireInsThermCondAll
        {
            get
            {
                if (mPSVModel.FIREVesselList == null)
                {
                    return new double[0];
                }
                // Insulation conductivity per vessel. Its unit comes from the first vessel through
                // FIREUOMInsThermCond.
                return from v in mPSVModel.FIREVesselList
                       select v.FIREInsThermCond;
            }
        }

        public double get_FireInsThermCondVesselN(int index)
        {
            if (mPSVModel.FIREVesselList == null) return double.NaN;
            return mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1)?.FIREInsThermCond ?? double.NaN;
        }

        public void set_FireInsThermCondVesselN(int index, double value)
        {
            var vesselViewModel = mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1);
            if (vesselViewModel != null)
            {
                using (new WaitCursorOverride())
                {
                    vesselViewModel.FIREInsThermCond = value;
                }
            }
        }

        #endregion FireInsThermCond array

        #region FireInsThickness array

        public IEnumerable FireInsThicknessAll
        {
            get
            {
                if (mPSVModel.FIREVesselList == null)
                {
                    return new double[0];
                }

                // Insulation thickness maps to FIREInsThk on each vessel.
                return from v in mPSVModel.FIREVesselList
                       select v.FIREInsThk;
            }
        }

        public double get_FireInsThicknessVesselN(int index)
        {
            if (mPSVModel.FIREVesselList == null) return double.NaN;
            return mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1)?.FIREInsThk ?? double.NaN;
        }

        public void set_FireInsThicknessVesselN(int index, double value)
        {
            var vesselViewModel = mPSVModel.FIREVesselList.ElementAtOrDefault(index - 1);
            if (vesselViewModel != null)
            {
                using (new WaitCursorOverride())
                {
                    vesselViewModel.FIREInsThk = value;
                }
            }
        }
        #endregion FireInsThickness array
        #endregion Fire all cases
        #region FIRE Result-XMLViewMain FIREForm
        /// <summary>
        /// Read-only list with one lazily created Scenario_FireVesselViewModel per slot. Count
        /// follows the model's list, while the nine Lazy slots are fixed when the wrapper is built,
        /// so only indices 0 to 8 can be read.
        /// </summary>
        private class _FireVesselListImpl : IReadOnlyList<Scenario_FireVesselViewModel>
        {
            private readonly PSVScenarioModel _scenarioModel;
            private readonly List<Lazy<Scenario_FireVesselViewModel>> _viewModels;

            public _FireVesselListImpl(MainViewModel parent, PSVScenarioModel scenarioModel)
            {
                _scenarioModel = scenarioModel;

                // Fixed slot count with the same value as MAX_VESSELS.
                const int EquipmentCount = 9;

                _viewModels = new List<Lazy<Scenario_FireVesselViewModel>>();
                for (int i = 1; i <= EquipmentCount; i++)
                {
                    // The loop index is copied for each pass because a C# for-loop variable is
                    // shared by every lambda; capturing i directly would give all slots the value
                    // 10.
                    var index = i - 1;
                    // The model element is fetched when the Lazy first runs, not now. Once
                    // created, a slot keeps its view model even if the model's element is replaced
                    // later.
                    _viewModels.Add(new Lazy<Scenario_FireVesselViewModel>(() => new Scenario_FireVesselViewModel(parent.uContainer, scenarioModel.FIREVesselList[index], scenarioModel)));
                }
            }

            public Scenario_FireVesselViewModel this[int index]
            {
                get
                {
                    // Checks the model on every access. A null list or null element gives null
                    // without creating the slot's view model.
                    if (_scenarioModel.FIREVesselList == null || _scenarioModel.FIREVesselList[index] == null)
                        return null;
                    return _viewModels[index].Value;
                }
            }

            public int Count
            {
                get
                {
                    if (_scenarioModel.FIREVesselList == null)
                        return 0;
                    // Count reports the model's count, or 0 without a list.
                    return _scenarioModel.FIREVesselList.Count;
                }
            }

            public IEnumerator<Scenario_FireVesselViewModel> GetEnumerator()
            {
                // Yields through the indexer, so null entries appear where the model has null
                // vessels.
                for (int i = 0; i < Count; i++)
                    yield return this[i];
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }

        /// <summary>
        /// Null until InitializeFireVesselList runs. Calling that method again discards all cached
        /// vessel view models.
        /// </summary>
        private _FireVesselListImpl _FireVesselList = null;
        public IReadOnlyList<Scenario_FireVesselViewModel> FireVesselList { get => _FireVesselList; }
        public void InitializeFireVesselList()
        {
            // Captures mPSVModel now, so the wrapper keeps pointing at this model object even if
            // the field is later reassigned.
            _FireVesselList = new _FireVesselListImpl(this, mPSVModel);
        }
        #endregion FIRE Result-XMLViewMain FIREForm

        #region Fire Calc Disengagament
        /// <summary>
        /// Operating phase as display text. OperatingPhase below returns the same value as an enum.
        /// </summary>
        public string UiOperatingPhase => TranslateUiStrings.FluidPhaseRegime.StringValue(mPSVModel.get_OpPhase(true));
        /// <summary>
        /// True only when the method, read with false, is Api521 and CalculateDisengagement is set.
        /// A null method becomes the enum's default value before the comparison.
        /// </summary>
        public bool IsDisengagementCalculated => mPSVModel.get_FIRECalcMethod(false).GetValueOrDefault() == FireCalcMethod.Api521 && CalculateDisengagement;
        public bool CalculateDisengagement
        {
            get => mPSVModel.FireCalculateDisengagement;
            set
            {
                mPSVModel.FireCalculateDisengagement = value;
                // Raises IsDisengagementCalculated so views gated on it update together with this
                // flag.
                NotifyOnlyPropertyChanged("IsDisengagementCalculated");
            }
        }
        public string DisengagementVesselModel
        {
            // Model enum to text for display. The setter turns text back into the enum and stores
            // the default value for unrecognized text.
            get => TranslateUiStrings.DisengagementVesselFlowModel.StringValue(mPSVModel.FireDisengagementVesselFlowModel);
            set => mPSVModel.FireDisengagementVesselFlowModel = TranslateUiStrings.DisengagementVesselFlowModel.Enum(value).GetValueOrDefault();
        }
        /// <summary>
        /// Option lists are read from the translator once, when the view model is constructed.
        /// </summary>
        private IEnumerable<string> _DisengagementVesselModels = BelneLia.EquipmentAnalysis.PSVControlResources.TranslateUiStrings.DisengagementVesselFlowModel.StringValues;
        public IEnumerable<string> DisengagementVesselModels => _DisengagementVesselModels;
        public string DisengagementRegime
        {
            get => TranslateUiStrings.DisengagementRegime.StringValue(mPSVModel.FireDisengagementRegime);
            // Unrecognized regime text stores the enum default, as for the vessel flow model.
            set => mPSVModel.FireDisengagementRegime = PSVControlResources.TranslateUiStrings.DisengagementRegime.Enum(value).GetValueOrDefault();
        }
        private IEnumerable<string> _DisengagementRegimes = BelneLia.EquipmentAnalysis.PSVControlResources.TranslateUiStrings.DisengagementRegime.StringValues;
        public IEnumerable<string> DisengagementRegimes => _DisengagementRegimes;
        public double SelectedC0
        {
            get => mPSVModel.FireSelectedC0;
            set => mPSVModel.FireSelectedC0 = value;
        }
        public double DisengagementExposedArea
        {
            // Full-vessel area read and written with the true flag.
            get => mPSVModel.get_FireDisengagementFullVesselArea(true);
            set => mPSVModel.set_FireDisengagementFullVesselArea(true, value);
        }
        /// <summary>
        /// The disengagement results up to OperatingPhase are read-only views of model values; the
        /// view must re-read them when told.
        /// </summary>
        public double DisengagementFullVesselHeatInput => mPSVModel.get_FireDisengagementFullVesselHeatInput(true);
        public double DisengagementHeatOfVaporizationAtSet
        {
            get => mPSVModel.get_FireDisengagementHeatOfVaporizationAtSet(true);
            set => mPSVModel.set_FireDisengagementHeatOfVaporizationAtSet(true, value);
        }
        public double DisengagementVaporGenerationRate => mPSVModel.get_FireDisengagementVaporGenerationRate(true);
        public double DisengagementLiquidDensity => mPSVModel.get_FireDisengagementLiquidDensity(true);
        public double DisengagementVaporDensity => mPSVModel.get_FireDisengagementVaporDensity(true);
        public double DisengagementLiquidSurfaceTension => mPSVModel.get_FireDisengagementLiquidSurfaceTension(true);
        public double DisengagementLiquidLevelForSwell => this.mPSVModel.FireDisengagementLiquidLevelForSwell;
        public double DisengagementLiquidLevelForEntrainment => this.mPSVModel.FireDisengagementLiquidLevelForEntrainment;
        public double DisengagementLiquidLevel => mPSVModel.FireDisengagementLiquidLevel;
        public bool DisengagementIsTwoPhaseRelief => mPSVModel.FireIsTwoPhaseRelief;
        public Infrastructure.FluidPhaseRegime OperatingPhase => mPSVModel.get_OpPhase(true);
        public IEnumerable<int> FireVesselCountList
        {
            get
            {
                // A null method is treated as the third named member, which falls to the default
                // branch and offers only {1}.
                switch (FireCalculationMethod ?? Infrastructure.FireCalcMethod.ChuVader)
                {
                    case FireCalcMethod.Api521:
                        // With the first method and disengagement on, only one vessel is offered;
                        // with it off, counts 1 to 9 are offered.
                        if (CalculateDisengagement)
                        {
                            return new[] { 1 };
                        }
                        else
                        {
                            return Enumerable.Range(1, MAX_VESSELS);
                        }
                    case FireCalcMethod.BarnettMethod:
                        // The second method always offers 1 to 9. Every other method offers only
                        // 1.
                        return Enumerable.Range(1, MAX_VESSELS);
                    default:
                        return new[] { 1 };
                }
            }
        }
        public int FireVesselCount
        {
            get
            {
                // The active count is cached on first read by counting vessels whose indexer, read
                // with false, is true. While the list is null the cache stays empty, 0 is
                // returned, and the count is computed again on the next read.
                if (_FireVesselCount == null
                    && mPSVModel.FIREVesselList != null)
                {
                    _FireVesselCount
                        = (from v in mPSVModel.FIREVesselList
                           where v[false]
                           select v).Count();
                }
                return _FireVesselCount ?? 0;
            }
            set
            {
                // Reads the current count, computing and caching it if needed, before the cache is
                // overwritten below.
                var oldValue = this.FireVesselCount;
                if (value != oldValue)
                {
                    this._FireVesselCount = value;
                    if (value < oldValue)
                    {
                        // Lowering the count clears the flags on elements value through
                        // oldValue-1. For example, 5 to 2 clears elements 2, 3 and 4.
                        for (int i = value; i <= oldValue - 1; i++)
                        {
                            this.mPSVModel.FIREVesselList[i][true] = false;
                        }
                    }
                    else
                    {
                        // Raising the count sets the flags on elements oldValue through value-1.
                        // For example, 3 to 5 sets elements 3 and 4. Active vessels are kept as a
                        // leading run, and value must not exceed the list's count.
                        for (int i = oldValue; i <= value - 1; i++)
                        {
                            this.mPSVModel.FIREVesselList[i][true] = true;
                        }
                    }

                    NotifyOnlyPropertyChanged("FireVesselCount");
                }
            }
        }
        /// <summary>
        /// Null means not yet counted. OnFireVesselCountChanged resets it to null.
        /// </summary>
        private int? _FireVesselCount = null;
        private IEnumerable<string> _DisengagementSelectedReliefSourceOptions = BelneLia.EquipmentAnalysis.PSVControlResources.TranslateUiStrings.DisengagementReliefSource.StringValues;
        public IEnumerable<string> DisengagementSelectedReliefSourceOptions => _DisengagementSelectedReliefSourceOptions;
        public string DisengagementSelectedReliefSource
        {
            get => TranslateUiStrings.DisengagementReliefSource.StringValue(mPSVModel.get_FireSelectedReliefSource(true));
            set
            {
                // The translator's result is passed straight to the model, so unrecognized text
                // passes null. The name is then raised.
                mPSVModel.set_FireSelectedReliefSource(true, TranslateUiStrings.DisengagementReliefSource.Enum(value));
                NotifyOnlyPropertyChanged("DisengagementSelectedReliefSource");
            }
        }
        /// <summary>
        /// Exactly two relief choices, vapor and two-phase, both built from the phase translator
        /// once at construction.
        /// </summary>
        private IEnumerable<string> _DisengagementSelectedReliefOptions = new System.Collections.Generic.List<string>(new string[] {
                    TranslateUiStrings.FluidPhaseRegime.StringValue(Infrastructure.FluidPhaseRegime.Vapor),
                    TranslateUiStrings.FluidPhaseRegime.StringValue(Infrastructure.FluidPhaseRegime.DoublePhase)});
        public IEnumerable<string> DisengagementSelectedReliefOptions => _DisengagementSelectedReliefOptions;
        /// <summary>
        /// Two-phase relief is selectable only with the Mixed sizing method and only when the
        /// model's two-phase required area is a number rather than NaN.
        /// </summary>
        public bool DisengagementCanSelectTwoPhaseRelief =>
            SizingMethodValue == OrificeSizingMethod.Mixed
            && !double.IsNaN(mPSVModel.FireTwoPhaseRequiredArea);
        public string DisengagementSelectedRelief
        {
            // Read and written with two true flags. Unrecognized text is passed to the model as
            // null.
            get => TranslateUiStrings.FluidPhaseRegime.StringValue(mPSVModel.get_FireSelectedRelief(true, true));
            set => mPSVModel.set_FireSelectedRelief(true, true, TranslateUiStrings.FluidPhaseRegime.Enum(value));
        }
        /// <summary>
        /// The relief rates and required areas are raw model values with no display conversion.
        /// </summary>
        public double DisengagementVaporReliefRate => mPSVModel.FireVaporReliefRate;
        public double DisengagementVaporRequiredArea => mPSVModel.FireVaporRequiredArea;
        public double DisengagementTwoPhaseReliefRate => mPSVModel.FireTwoPhaseReliefRate;
        public double DisengagementTwoPhaseRequiredArea => mPSVModel.FireTwoPhaseRequiredArea;

        public void OnFireVesselCountChanged()
        {
            // Clearing the cache makes the next FireVesselCount read recount the active vessels.
            // Both dependent names are then raised.
            _FireVesselCount = null;
            this.NotifyOnlyPropertyChanged("FireVesselCount");
            this.NotifyOnlyPropertyChanged("FireVesselCountList");
        }

        public List<string> FireCalTypeDataSource
        {
            get => _FireCalTypeDataSource;
            set => _FireCalTypeDataSource = value;
        }
        /// <summary>
        /// Initialized from the translator's list. The setter lets callers swap in another list,
        /// but raises no notification.
        /// </summary>
        private List<string> _FireCalTypeDataSource = TranslateUiStrings.FireCalcMethod.StringValues;
        #endregion Fire Calc Disengagament

        #region Fire Coomon Methods
        public event FireCalMethodChangedEventHandler FireCalMethodChanged;
        public delegate void FireCalMethodChangedEventHandler();

        public event VesselActiveChangedEventHandler VesselActiveChanged;
        public delegate void VesselActiveChangedEventHandler();

        /// <summary>
        /// Internal, so only code in this assembly can trigger this batch. It refreshes area flags
        /// and every disengagement view that reads them.
        /// </summary>
        internal void NotifyCalculateAreaFlagChanged()
        {
            NotifyOnlyPropertyChanged("FireCalculateExposedAreaAll");
            NotifyOnlyPropertyChanged("FireCalculateExposedAreaVesselN");
            NotifyOnlyPropertyChanged("IsDisengagementCalculated");
            NotifyOnlyPropertyChanged("DisengagementSelectedReliefSource");
            NotifyOnlyPropertyChanged("DisengagementIsTwoPhaseRelief");
            NotifyOnlyPropertyChanged("DisengagementCanSelectTwoPhaseRelief");
        }
        #endregion Fire Coomon Methods
        #region FanFailure
        // Fan Failure: Scenario Description
        public string FFScenarioDescr
        {
            get { return mPSVModel.FFScenarioDescr; }
            set { mPSVModel.FFScenarioDescr = value;}
        }

        // Relief Conditions: Relieving Rate
        public double FFDesRate
        {
            get
            {
                // Converts the fan-failure design rate from FFUOMDesRate to the default mass-flow
                // display unit.
                return UnitConversion.ConvertToDefaultDisplayValue(FFUOMDesRate, DefaultUnits.Instance.MassFlowDisplayUnit, mPSVModel.FFDesRate, "MassFlow");
            }
            set
            {
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.MassFlowDisplayUnit, FFUOMDesRate, value, "MassFlow");

                // Written only when IsSameValue finds a difference. No notification is raised;
                // UpdateEditBoxes_FanFailure does that.
                if (!Common.IsSameValue(newValue, mPSVModel.FFDesRate))
                {
                    mPSVModel.FFDesRate = newValue;
                }
            }
        }
        public string FFUOMDesRate
        {
            get { return mPSVModel.FFUOMDesRate; }
        }

        public double FFPercent
        {
            // Percentage and relieving flow are raw pass-throughs with no unit conversion.
            get { return mPSVModel.FFPercent; }
            set { mPSVModel.FFPercent = value; }
        }

        public double FFRelievingFlow
        {
            get { return mPSVModel.FFRelievingFlow; }
            set { mPSVModel.FFRelievingFlow = value; }
        }
        public string FFUOMRelievingFlow
        {
            get { return mPSVModel.FFUOMRelievingFlow; }
        }

        /// <summary>
        /// Re-raises all three fan-failure edit values after the model recalculates them.
        /// </summary>
        public void UpdateEditBoxes_FanFailure()
        {
            NotifyPropertyChanged("FFDesRate");
            NotifyPropertyChanged("FFPercent");
            NotifyPropertyChanged("FFRelievingFlow");
        }

        /// <summary>
        /// Only FFDesRate depends on the display unit; the percentage and relieving flow are not
        /// converted, so a unit-set change needs only this one.
        /// </summary>
        public void UnitSetUpdated_FanFailure()
        {
            NotifyOnlyPropertyChanged("FFDesRate");
        }
        #endregion

        #region Scenario Options: REFLUX FAILURE CASE
        // Refulx Failure: Uses Scenario Description &  Relieving Flow similar to BlockedOutlet case
        public string RFScenarioDescr
        {
            get { return mPSVModel.RFScenarioDescr; }
            set { mPSVModel.RFScenarioDescr = value;}
        }

        public double RFDesRate
        {
            get
            {
                // Same conversion pattern as the fan-failure rate, using RFUOMDesRate.
                return UnitConversion.ConvertToDefaultDisplayValue(RFUOMDesRate, DefaultUnits.Instance.MassFlowDisplayUnit, mPSVModel.RFDesRate, "MassFlow");
            }
            set
            {
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.MassFlowDisplayUnit, RFUOMDesRate, value, "MassFlow");

                // Written only on a real change, with no notification.
                if (!Common.IsSameValue(newValue, mPSVModel.RFDesRate))
                {
                    mPSVModel.RFDesRate = newValue;
                }
            }
        }
        public string RFUOMDesRate
        {
            get { return mPSVModel.RFUOMDesRate; }
        }

        /// <summary>
        /// Safety multiplier stored raw; it has no unit.
        /// </summary>
        public double RFSafMult
        {
            get { return mPSVModel.RFSafMult; }
            set { mPSVModel.RFSafMult = value; }
        }

        public double RFRelievingFlow
        {
            get { return mPSVModel.RFRelievingFlow; }
            set { mPSVModel.RFRelievingFlow = value; }
        }
        public string RFUOMRelievingFlow
        {
            get { return mPSVModel.RFUOMRelievingFlow; }
        }
        #endregion

        #region Reflux Failure
        /// <summary>
        /// Refreshes the reflux-failure edit values after the model changes them.
        /// </summary>
        public void UpdateEditBoxes_RefluxFailure()
        {
            NotifyPropertyChanged("RFDesRate");
            NotifyPropertyChanged("RFSafMult");
            NotifyPropertyChanged("RFRelievingFlow");
        }

        /// <summary>
        /// As with fan failure, only the converted design rate depends on the unit set.
        /// </summary>
        public void UnitSetUpdated_RefluxFailure()
        {
            NotifyOnlyPropertyChanged("RFDesRate");
        }
        #endregion

        #region ThermalExpansion
        public string TEScenarioDescr
        {
            get { return mPSVModel.TEScenarioDescr; }
            set { mPSVModel.TEScenarioDescr = value;}
        }

        public double TEHeatInput
        {
            get
            {
                // Heat input is converted between TEUOMHeatInput and the default energy display
                // unit.
                return UnitConversion.ConvertToDefaultDisplayValue(TEUOMHeatInput, DefaultUnits.Instance.EnergyDisplayUnit, mPSVModel.TEHeatInput, "Energy");
            }
            set
            {
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.EnergyDisplayUnit, TEUOMHeatInput, value, "Energy");

                // Compared in the model unit and written only on a real change.
                if (!Common.IsSameValue(newValue, mPSVModel.TEHeatInput))
                {
                    mPSVModel.TEHeatInput = newValue;
                }
            }
        }

        public string TEUOMHeatInput
        {
            get { return mPSVModel.TEUOMHeatInput; }
        }

        /// <summary>
        /// Read-only; the model supplies the specific gravity for thermal expansion.
        /// </summary>
        public double TESpecGravity
        {
            get { return mPSVModel.TESpecGravity; }
        }

        public double TECp
        {
            get
            {
                // Specific heat is converted with the CoeffCp quantity kind in both directions.
                return UnitConversion.ConvertToDefaultDisplayValue(TEUOMCp, DefaultUnits.Instance.CoeffCpDisplayUnit, mPSVModel.TECp, "CoeffCp");
            }
            set
            {
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.CoeffCpDisplayUnit, TEUOMCp, value, "CoeffCp");

                if (!Common.IsSameValue(newValue, mPSVModel.TECp))
                {
                    mPSVModel.TECp = newValue;
                }
            }
        }

        public string TEUOMCp
        { 
            get { return mPSVModel.TEUOMCp; }
        }
                public double TECoeff_B
        {
            get
            {
                // The expansion coefficient is read with the true flag and converted with the
                // ExpansionCoeff quantity kind.
                return UnitConversion.ConvertToDefaultDisplayValue(TEUOMCoeff_B, DefaultUnits.Instance.ExpansionCoeffDisplayUnit, mPSVModel.get_TECoeff_B(true), "ExpansionCoeff");
            }
            set
            {
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.ExpansionCoeffDisplayUnit, TEUOMCoeff_B, value, "ExpansionCoeff");

                if (!Common.IsSameValue(newValue, mPSVModel.get_TECoeff_B(true)))
                {
                    // Written through the flagged setter only when IsSameValue finds a difference.
                    mPSVModel.set_TECoeff_B(true, newValue);
                }
            }
        }

        public double TERelievingFlow
        {
            get { return mPSVModel.TERelievingFlow; }
            set { mPSVModel.TERelievingFlow = value; }
        }
        public string TEUOMRelievingFlow
        {
            get { return mPSVModel.TEUOMRelievingFlow; }
        }
        public string TEUOMCoeff_B
        {
            get { return mPSVModel.TEUOMCoeff_B; }
        }

        public bool IsManual
        {
            // IsManual and IsAPI are complementary views of TECoeff_B_Source: Manual versus
            // Calculated.
            get { return mPSVModel.TECoeff_B_Source == ProcessDataSource.Manual; }
            set
            {
                // Setting false stores Calculated, which selects the other option. Only IsManual
                // is raised; RefreshTESources raises both.
                mPSVModel.TECoeff_B_Source = value ? ProcessDataSource.Manual : ProcessDataSource.Calculated;
                this.NotifyOnlyPropertyChanged("IsManual");
            }
        }

        public bool IsAPI
        {
            get { return mPSVModel.TECoeff_B_Source == ProcessDataSource.Calculated; } //api is reference as calculated
            set
            {
                // Mirror of IsManual: false stores Manual, and only IsAPI is raised here.
                mPSVModel.TECoeff_B_Source = value ? ProcessDataSource.Calculated : ProcessDataSource.Manual;
                NotifyOnlyPropertyChanged("IsAPI");
            }
        }

        public double LowerTemp
        {
            get
            {
                // The model keeps this temperature in °C, so Temp_C is always the source unit, not
                // a model unit property.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, DefaultUnits.Instance.TempDisplayUnit, mPSVModel.TETemperature1, "Temperature");
            }
            set
            {
                // Converts from the display unit to °C and writes without a comparison or
                // notification.
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.TempDisplayUnit, UnitStrings.Temp_C, value, "Temperature");
                mPSVModel.TETemperature1 = newValue;
            }
        }

        public double UpperTemp
        {
            get
            {
                // Same fixed °C storage as LowerTemp.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, DefaultUnits.Instance.TempDisplayUnit, mPSVModel.TETemperature2, "Temperature");
            }
            set
            {
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.TempDisplayUnit, UnitStrings.Temp_C, value, "Temperature");
                mPSVModel.TETemperature2 = newValue;
            }
        }

        public int LowerTempSource
        {
            // Reads the nullable source's Value, so the model must hold a source, and converts the
            // enum to its integer.
            get { return Convert.ToInt32(mPSVModel.TETemperature1Source.Value); }
            set
            {
                // Any integer is cast to the enum without a range check. Both the source and its
                // temperature are then raised, because the displayed temperature depends on the
                // source.
                mPSVModel.TETemperature1Source = (CubicalExpansionTemperatureType)value;
                this.NotifyOnlyPropertyChanged("LowerTempSource");
                this.NotifyOnlyPropertyChanged("LowerTemp");
            }
        }

        public int UpperTempSource
        {
            // Same integer mapping as LowerTempSource for the upper temperature.
            get { return Convert.ToInt32(mPSVModel.TETemperature2Source.Value); }
            set
            {
                mPSVModel.TETemperature2Source = (CubicalExpansionTemperatureType)value;
                this.NotifyOnlyPropertyChanged("UpperTempSource");
                this.NotifyOnlyPropertyChanged("UpperTemp");
            }
        }

        public double T1Density
        {
            get
            {
                // Density is stored in kg/m3 and converted to the default density display unit.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassDensity_kgm3, DefaultUnits.Instance.DensityDisplayUnit, mPSVModel.get_TEDensity1(true), "Density");
            }
        }

        public double T2Density
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassDensity_kgm3, DefaultUnits.Instance.DensityDisplayUnit, mPSVModel.get_TEDensity2(true), "Density");
            }
        }

        /// <summary>
        /// Re-raises the thermal-expansion edit values after a model recalculation.
        /// </summary>
        public void UpdateEditBoxes_ThermalExpansion()
        {
            NotifyPropertyChanged("TEHeatInput");
            NotifyPropertyChanged("TECoeff_B");
            NotifyPropertyChanged("TERelievingFlow");
            NotifyPropertyChanged("TESpecGravity");
            NotifyPropertyChanged("TECp");
        }
        
        /// <summary>
        /// Raises every property converted to a display unit, including both densities and both
        /// temperatures.
        /// </summary>
        public void UnitSetChanged_ThermalExpansion()
        {
            NotifyOnlyPropertyChanged("TEHeatInput");
            NotifyOnlyPropertyChanged("TECoeff_B");
            NotifyOnlyPropertyChanged("TECp");
            NotifyOnlyPropertyChanged("T1Density");
            NotifyOnlyPropertyChanged("T2Density");
            NotifyOnlyPropertyChanged("LowerTemp");
            NotifyOnlyPropertyChanged("UpperTemp");
        }

        public void RefreshTESources()
        {
            NotifyOnlyPropertyChanged("IsManual");
            NotifyOnlyPropertyChanged("IsAPI");
            NotifyOnlyPropertyChanged("LowerTempSource");
            NotifyOnlyPropertyChanged("UpperTempSource");
        }
        /// <summary>
        /// Runs the source refresh and the unit refresh, then re-raises TESpecGravity, which
        /// neither of them covers.
        /// </summary>
        public void RefreshAllFields()
        {
            RefreshTESources();
            UnitSetChanged_ThermalExpansion();
            NotifyPropertyChanged("TESpecGravity");
        }
        #endregion

        #region TubeRupture

        #region Direction of flow
        /// <summary>
        /// Writes the direction flag and raises TRFlowCoefficient, whose model value may differ
        /// with direction.
        /// </summary>
        public bool TRTubeToShell
        {
            get { return mPSVModel.TRTubeToShell; }
            set
            {
                mPSVModel.TRTubeToShell = value;
                NotifyOnlyPropertyChanged("TRFlowCoefficient");
            }
        }
        /// <summary>
        /// Inverse view of the same flag: setting this true stores false in TRTubeToShell.
        /// </summary>
        public bool TRShellToTube
        {
            get { return !mPSVModel.TRTubeToShell; }
            set
            {
                mPSVModel.TRTubeToShell = !value;
                NotifyOnlyPropertyChanged("TRFlowCoefficient");
            }
        }
        #endregion

        #region Operating conditions
        public double TROperPress
        {
            get
            {
                // Converts the tube-rupture operating pressure from TRUOMOperPress to the
                // gauge-pressure display unit.
                return UnitConversion.ConvertToDefaultDisplayValue(mPSVModel.TRUOMOperPress, DefaultUnits.Instance.GaugePressDisplayUnit, mPSVModel.TROperPress, "GaugePressure");
            }
            set
            {
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.GaugePressDisplayUnit, mPSVModel.TRUOMOperPress, value, "GaugePressure");

                // Uses exact inequality rather than Common.IsSameValue, so a difference in the
                // last bits after the round-trip conversion counts as a change. The tube-rupture
                // and valve-failure setters below compare the same way.
                if (mPSVModel.TROperPress != newValue)
                {
                    mPSVModel.TROperPress = newValue;
                }
            }
        }

        public double TROperTemp
        {
            get
            {
                // Temperature counterpart, using TRUOMOperTemp.
                return UnitConversion.ConvertToDefaultDisplayValue(mPSVModel.TRUOMOperTemp, DefaultUnits.Instance.TempDisplayUnit, mPSVModel.TROperTemp, "Temperature");
            }
            set
            {
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.TempDisplayUnit, mPSVModel.TRUOMOperTemp, value, "Temperature");

                if (mPSVModel.TROperTemp != newValue)
                {
                    mPSVModel.TROperTemp = newValue;
                }
            }
        }

        /// <summary>
        /// Operating phase text is translated on each read from the model's TROperPhase.
        /// </summary>
        public string TROperPhase => TranslateUiStrings.FluidPhaseRegime.StringValue(mPSVModel.TROperPhase);
        #endregion

        #region Geometry
        public double TRID
        {
            get
            {
                // Tube inner diameter uses the small-length display unit.
                return UnitConversion.ConvertToDefaultDisplayValue(mPSVModel.TRUOMID, DefaultUnits.Instance.SmallLengthDisplayUnit, mPSVModel.TRID, "SmallLength");
            }
            set
            {
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.SmallLengthDisplayUnit, mPSVModel.TRUOMID, value, "SmallLength");

                if (mPSVModel.TRID != newValue)
                {
                    mPSVModel.TRID = newValue;
                }
            }
        }

        /// <summary>
        /// Plain pass-through. The direction setters above raise this name.
        /// </summary>
        public double TRFlowCoefficient
        {
            get { return mPSVModel.TRFlowCoefficient; }
            set { mPSVModel.TRFlowCoefficient = value; }
        }
        #endregion

        #region Upstream fluid conditions
        //Used only in one-phase case
        public double TRDeltaP
        {
            get
            {
                // Delta pressure uses the DP display unit in both directions.
                return UnitConversion.ConvertToDefaultDisplayValue(mPSVModel.TRUOMDeltaP, DefaultUnits.Instance.DPDisplayUnit, mPSVModel.TRDeltaP, "DeltaPressure");
            }
            set
            {
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.DPDisplayUnit, mPSVModel.TRUOMDeltaP, value, "DeltaPressure");

                if (mPSVModel.TRDeltaP != newValue)
                {
                    mPSVModel.TRDeltaP = newValue;
                }
            }
        }
        public double TRVaporDensity
        {
            get
            {
                // Vapor density uses the density display unit.
                return UnitConversion.ConvertToDefaultDisplayValue(mPSVModel.TRUOMVaporDensity, DefaultUnits.Instance.DensityDisplayUnit, mPSVModel.TRVaporDensity, "Density");
            }
            set
            {
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.DensityDisplayUnit, mPSVModel.TRUOMVaporDensity, value, "Density");

                if (mPSVModel.TRVaporDensity != newValue)
                {
                    mPSVModel.TRVaporDensity = newValue;
                }
            }
        }
        public double TRSpecHeatRatio
        {
            get { return mPSVModel.TRSpecHeatRatio; }
            set { mPSVModel.TRSpecHeatRatio = value; }
        }

        //Two-phase
        public double TRLiquidDensity
        {
            get
            {
                // Liquid density is converted the same way as vapor density.
                return UnitConversion.ConvertToDefaultDisplayValue(mPSVModel.TRUOMLiquidDensity, DefaultUnits.Instance.DensityDisplayUnit, mPSVModel.TRLiquidDensity, "Density");
            }
            set
            {
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.DensityDisplayUnit, mPSVModel.TRUOMLiquidDensity, value, "Density");

                if (mPSVModel.TRLiquidDensity != newValue)
                {
                    mPSVModel.TRLiquidDensity = newValue;
                }
            }
        }
        /// <summary>
        /// Vapor ratio is a raw model value without a unit.
        /// </summary>
        public double TRVaporRatio
        {
            get { return mPSVModel.TRVaporRatio; }
            set { mPSVModel.TRVaporRatio = value; }
        }
        #endregion

        #region Upstream fluid conditions source
        public string TROperPressSource
        {
            // Source text is translated back with Enum(value) and stored as returned, so
            // unrecognized text stores null. TRPressure_IsEditable treats that null as Manual.
            get { return TranslateUiStrings.ProcessDataSource.StringValue(mPSVModel.TROperPressSource); }
            set
            {
                mPSVModel.TROperPressSource = TranslateUiStrings.ProcessDataSource.Enum(value);
                NotifyOnlyPropertyChanged("TRPressure_IsEditable");
                NotifyOnlyPropertyChanged("TROperPress");
            }
        }
        public string TROperTempSource
        {
            get { return TranslateUiStrings.ProcessDataSource.StringValue(mPSVModel.TROperTempSource); }
            set
            {
                // Temperature source follows the same rule, raising TRTemperature_IsEditable and
                // TROperTemp.
                mPSVModel.TROperTempSource = TranslateUiStrings.ProcessDataSource.Enum(value);
                NotifyOnlyPropertyChanged("TRTemperature_IsEditable");
                NotifyOnlyPropertyChanged("TROperTemp");
            }
        }
        public bool TRPressure_IsEditable
        {
            // Editable when the source is Manual or unset.
            get { return (mPSVModel.TROperPressSource ?? ProcessDataSource.Manual) == ProcessDataSource.Manual; }
        }
        public bool TRTemperature_IsEditable
        {
            get { return (mPSVModel.TROperTempSource ?? ProcessDataSource.Manual) == ProcessDataSource.Manual; }
        }
        #endregion

        #region Choking conditions
        public double TRChokePressure
        {
            get
            {
                // Choke conditions are read-only and converted like the operating pressure and
                // temperature.
                return UnitConversion.ConvertToDefaultDisplayValue(mPSVModel.TRUOMChokePressure, DefaultUnits.Instance.GaugePressDisplayUnit, mPSVModel.TRChokePressure, "GaugePressure");
            }
        }

        public double TRChokeTemperature
        {
            get 
            {
                return UnitConversion.ConvertToDefaultDisplayValue(mPSVModel.TRUOMChokeTemperature, DefaultUnits.Instance.TempDisplayUnit, mPSVModel.TRChokeTemperature, "Temperature");
            }
        }
        public string TRChokePhase
        {
            get
            {
                // Empty unless the flow type is Choking. A null flow type becomes the enum default
                // before the test.
                if (mPSVModel.TRTypeFlow.GetValueOrDefault() != Infrastructure.FlowType.Choking)
                    return string.Empty;
                return TranslateUiStrings.FluidPhaseRegime.StringValue(mPSVModel.TRChokePhase);
            }
        }
        #endregion

        /// <summary>
        /// Relieving pressure and temperature are converted with the tube-rupture operating units,
        /// not the relief-condition units.
        /// </summary>
        public double TRRelPress { get => UnitConversion.ConvertToDefaultDisplayValue(mPSVModel.TRUOMOperPress, DefaultUnits.Instance.GaugePressDisplayUnit, mPSVModel.get_RelPress(true), "GaugePressure"); }
        public double TRRelTemp { get => UnitConversion.ConvertToDefaultDisplayValue(mPSVModel.TRUOMOperTemp, DefaultUnits.Instance.TempDisplayUnit, mPSVModel.get_RelTemp(true), "Temperature"); }
        public string TRPhase { get => TranslateUiStrings.FluidPhaseRegime.StringValue(mPSVModel.Phase); }
        public System.Windows.Visibility ChokedFlowVisibility
        {
            get
            {
                // A null flow type is not Choking, so the choked section collapses.
                if (mPSVModel.TRTypeFlow == Infrastructure.FlowType.Choking)
                {
                    return System.Windows.Visibility.Visible;
                }
                else
                {
                    return System.Windows.Visibility.Collapsed;
                }
            }
        }
        #region Pressure & Temperature
        private List<PTPhaseDataGridItem> _gridDataSource;
        /// <summary>
        /// Create the content of a kind of flexible sheet grid that contains pressure and temperature
        /// </summary>
        public List<PTPhaseDataGridItem> GridDataSource
        {
            get
            {
                // The grid rows are built once on first read and then reused.
                // Information.IsNothing is the VisualBasic null test.
                if (Information.IsNothing(_gridDataSource))
                {
                    PTPhaseDataGridItem gridItemPressure = new PTPhaseDataGridItem(this, PTPhaseDataGridItem.enPTPhaseType.pressure);

                    gridItemPressure.Label = FormResource.Scenario_TubeRupture_Pressure;
                    gridItemPressure.MethodTooltip = FormResource.Scenario_TubeRupture_HighPressureSide_Pressure_Tooltip;
                    gridItemPressure.HasUnit = true;
                    // The pressure row's units come from the gauge-pressure unit list, and its
                    // value unit starts as barG.
                    gridItemPressure.UnitSource = GenaricSettings.GaugePressUnits;
                    gridItemPressure.UnitType = "GaugePressure";
                    gridItemPressure.UOMUnit = UnitStrings.GaugePressure_barG;

                    gridItemPressure.MinValue = -14.696;
                    gridItemPressure.MaxValue = 1E+36;
                    // The pressure bounds are tagged with psiG through MaxValueBaseOnUnit, while
                    // the row's UOMUnit is barG. The temperature row tags both with Temp_C.
                    gridItemPressure.MaxValueBaseOnUnit = UnitStrings.GaugePressure_psiG;

                    PTPhaseDataGridItem gridItemTemp = new PTPhaseDataGridItem(this, PTPhaseDataGridItem.enPTPhaseType.temperature);
                    gridItemTemp.Label = FormResource.Scenario_TubeRupture_Temperature;
                    gridItemTemp.MethodTooltip = FormResource.Scenario_TubeRupture_HighPressureSide_Temp_Tooltip;
                    gridItemTemp.HasUnit = true;
                    gridItemTemp.UnitSource =GenaricSettings.TempUnits;
                    gridItemTemp.UnitType = "Temperature";
                    gridItemTemp.UOMUnit =UnitStrings.Temp_C;
                    gridItemTemp.MinValue = -273.15;
                    gridItemTemp.MaxValue = 1E+36;
                    gridItemTemp.MaxValueBaseOnUnit = UnitStrings.Temp_C;
                    
                    // The phase row has no unit and no combo box; it only shows the phase.
                    PTPhaseDataGridItem gridItemPhase = new PTPhaseDataGridItem(this, PTPhaseDataGridItem.enPTPhaseType.phase);
                    gridItemPhase.Label = FormResource.Scenario_TubeRupture_Phase;
                    gridItemPhase.HasComboBox = false;

                    // Row order is pressure, temperature, phase.
                    var collectionList = new System.Collections.Generic.List<PTPhaseDataGridItem> { gridItemPressure, gridItemTemp, gridItemPhase };
                    
                    _gridDataSource = collectionList;
                }
                return _gridDataSource;
            }
        }
        #endregion Pressure & Temperature
        public void UpdateEditBoxes_TubeRupture()
        {
            NotifyOnlyPropertyChanged("TRDeltaP");
            NotifyOnlyPropertyChanged("TRVaporDensity");
            NotifyOnlyPropertyChanged("TRSpecHeatRatio");
            NotifyOnlyPropertyChanged("TRLiquidDensity");
            NotifyOnlyPropertyChanged("TRVaporRatio");
            NotifyOnlyPropertyChanged("TRID");
            NotifyOnlyPropertyChanged("ChokedFlowVisibility");
            NotifyOnlyPropertyChanged("TRFlowCoefficient");
            NotifyOnlyPropertyChanged("TRPressure_IsEditable");
            NotifyOnlyPropertyChanged("TRTemperature_IsEditable");
            NotifyOnlyPropertyChanged("TRTubeToShell");
            NotifyOnlyPropertyChanged("TRShellToTube");
            // Grid rows are refreshed only if the grid has already been built; otherwise the first
            // read creates them with current values.
            if (!Information.IsNothing(_gridDataSource))
            {
                foreach(var item  in _gridDataSource)
                    item.UpdateDataItem();
            }
        }
        #endregion
        #region Tube Rupture on Low temp side Scenario
        /// <summary>
        /// The low-temperature aliases map onto the same TR model members as the other tube-rupture
        /// sections, so an edit through one prefix shows through the others. None of them converts
        /// units or raises notifications.
        /// </summary>
        public string TRLScenarioDescr
        {
            get { return mPSVModel.TRScenarioDescr; }
            set { mPSVModel.TRScenarioDescr = value; }
        }

        public double TRLOperPress
        {
            get { return mPSVModel.TROperPress; }
            set { mPSVModel.TROperPress = value; }
        }

        public string TRLUOMOperPress
        {
            get { return mPSVModel.TRUOMOperPress; }
        }

        public double TRLOverPress
        {
            get {return mPSVModel.TROverPress;}
        }

        public double TRLSpecGravity
        {
            get { return mPSVModel.TRSpecGravity; }
            set { mPSVModel.TRSpecGravity = value; }
        }

        public double TRLID
        {
            get { return mPSVModel.TRID; }
            set { mPSVModel.TRID = value; }
        }

        public string TRLUOMID
        {
            get { return mPSVModel.TRUOMID; }
        }

        public bool TRLTubeToShell
        {
            get { return mPSVModel.TRTubeToShell; }
            set { mPSVModel.TRTubeToShell = value; }
        }

        public bool TRLShellToTube
        {
            get { return !mPSVModel.TRTubeToShell; }
            set { mPSVModel.TRTubeToShell = !value; }
        }
        #endregion Tube Rupture on Low temp side Scenario

        #region Tube Rupture on High temp side Scenario
        /// <summary>
        /// The high-temperature aliases also share TRScenarioDescr, TROperPress, TRID and
        /// TRTubeToShell with the other prefixes.
        /// </summary>
        public string TRMScenarioDescr
        {
            get { return mPSVModel.TRScenarioDescr; }
            set { mPSVModel.TRScenarioDescr = value; }
        }

        public double TRMOperPress
        {
            get { return mPSVModel.TROperPress; }
            set { mPSVModel.TROperPress = value; }
        }

        public string TRMUOMOperPress
        {
            get { return mPSVModel.TRUOMOperPress; }
        }

        public double TRMCompress
        {
            get { return mPSVModel.TRCompress; }
            set { mPSVModel.TRCompress = value; }
        }

        public string TRMTypeFlow
        {
            get { return TranslateUiStrings.FlowType.StringValue(mPSVModel.TRTypeFlow); }
            set { mPSVModel.TRTypeFlow = TranslateUiStrings.FlowType.Enum(value); }
        }

        public double TRMOverPress
        {
            get { return mPSVModel.TROverPress; }
        }

        /// <summary>
        /// Relieving temperature here is the model's TROperTemp, read raw in TRUOMOperTemp.
        /// </summary>
        public double TRMRelievingTemp
        {
            get { return mPSVModel.TROperTemp; }
            set { mPSVModel.TROperTemp = value; }
        }

        public string TRMUOMRelievingTemp
        {
            get { return mPSVModel.TRUOMOperTemp; }
        }

        public double TRMMolWeight
        {
            get { return mPSVModel.TRMolWeight; }
            set { mPSVModel.TRMolWeight = value; }
        }

        public double TRMSpecHeatRatio
        {
            get { return mPSVModel.TRSpecHeatRatio; }
            set { mPSVModel.TRSpecHeatRatio = value; }
        }

        public double TRMID
        {
            get { return mPSVModel.TRID; }
            set { mPSVModel.TRID = value; }
        }

        public string TRMUOMID
        {
            get { return mPSVModel.TRUOMID; }
        }

        public bool TRMTubeToShell
        {
            get { return mPSVModel.TRTubeToShell; }
            set { mPSVModel.TRTubeToShell = value; }
        }

        public bool TRMShellToTube
        {
            get { return !mPSVModel.TRTubeToShell; }
            set { mPSVModel.TRTubeToShell = !value; }
        }

        public double TRMVaporRatio
        {
            get { return mPSVModel.TRVaporRatio; }
            set { mPSVModel.TRVaporRatio = value; }
        }

        public double TRMSpecGravity
        {
            get { return mPSVModel.TRSpecGravity; }
            set { mPSVModel.TRSpecGravity = value; }
        }
        #endregion Tube Rupture on High temp side Scenario

        #region Tube Rupture on low Vapor Scenario
        /// <summary>
        /// The vapor-side aliases are the same shared tube-rupture members under a third prefix.
        /// </summary>
        public string TRVScenarioDescr
        {
            get { return mPSVModel.TRScenarioDescr; }
            set { mPSVModel.TRScenarioDescr = value; }
        }

        public double TRVOperPress
        {
            get { return mPSVModel.TROperPress; }
            set { mPSVModel.TROperPress = value; }
        }

        public string TRVUOMOperPress
        {
            get { return mPSVModel.TRUOMOperPress; }
        }

        public double TRVCompress
        {
            get { return mPSVModel.TRCompress; }
            set { mPSVModel.TRCompress = value; }
        }

        public string TRVTypeFlow
        {
            get { return TranslateUiStrings.FlowType.StringValue(mPSVModel.TRTypeFlow); }
            set { mPSVModel.TRTypeFlow = TranslateUiStrings.FlowType.Enum(value); }
        }

        public double TRVOverPress
        {
            get { return mPSVModel.TROverPress; }
        }

        public double TRVRelievingTemp
        {
            get { return mPSVModel.TROperTemp; }
            set { mPSVModel.TROperTemp = value; }
        }

        public string TRVUOMRelievingTemp
        {
            get { return mPSVModel.TRUOMOperTemp; }
        }

        public double TRVMolWeight
        {
            get { return mPSVModel.TRMolWeight; }
            set { mPSVModel.TRMolWeight = value; }
        }

        public double TRVSpecHeatRatio
        {
            get { return mPSVModel.TRSpecHeatRatio; }
            set { mPSVModel.TRSpecHeatRatio = value; }
        }

        public double TRVID
        {
            get { return mPSVModel.TRID; }
            set { mPSVModel.TRID = value; }
        }

        public string TRVUOMID
        {
            get { return mPSVModel.TRUOMID; }
        }

        public bool TRVTubeToShell
        {
            get { return mPSVModel.TRTubeToShell; }
            set { mPSVModel.TRTubeToShell = value; }
        }

        public bool TRVShellToTube
        {
            get { return !mPSVModel.TRTubeToShell; }
            set { mPSVModel.TRTubeToShell = !value; }
        }
        #endregion
        #region Valve Failure
        public double VFInletTemp_Rel
        {
            get
            {
                // Rounds the converted value to 8 decimals, with midpoints away from zero, so
                // conversion noise such as 24.999999999997 is shown as 25.
                return Math.Round(
                UnitConversion.ConvertToDefaultDisplayValue(mPSVModel.VFUOMInletTemp_Rel, DefaultUnits.Instance.TempDisplayUnit, mPSVModel.VFInletTemp_Rel, "Temperature"), 8, MidpointRounding.AwayFromZero);
            }
            set
            {
                
                // The value is converted back and compared exactly. A change raises both phase
                // texts, which read the model's phase regimes.
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.TempDisplayUnit, mPSVModel.VFUOMInletTemp_Rel, value, "Temperature");
                if (mPSVModel.VFInletTemp_Rel != newValue)
                { mPSVModel.VFInletTemp_Rel = newValue; 
                NotifyOnlyPropertyChanged("VFInletPhase");
                NotifyOnlyPropertyChanged("VFOutletPhase");}
            }
        }

        public string VFUOMInletTemp_Rel
        {
            get { return (mPSVModel.VFUOMInletTemp_Rel); }
        }

        public double VFInletPress_rel
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(mPSVModel.VFUOMInletPress_Rel,
                    DefaultUnits.Instance.GaugePressDisplayUnit, mPSVModel.VFInletPress_Rel, "GaugePressure");
            }
            set
            {
                // Inlet pressure uses the gauge display unit, with the same exact comparison and
                // phase notifications.
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.GaugePressDisplayUnit,
                    mPSVModel.VFUOMInletPress_Rel, value, "GaugePressure");
                
                if (mPSVModel.VFInletPress_Rel != newValue)
                {
                    mPSVModel.VFInletPress_Rel = newValue;
                    NotifyOnlyPropertyChanged("VFInletPhase");
                    NotifyOnlyPropertyChanged("VFOutletPhase");
                }
            }
        }
        public string VFUOMInletPress_Rel
        {
            get { return (mPSVModel.VFUOMInletPress_Rel); }
        }

        public double VFCompress_Rel
        {
            get { return (mPSVModel.VFCompress_Rel); }
            set { mPSVModel.VFCompress_Rel = value; }
        }

        /// <summary>
        /// VFCV_100, VFCv and VFLCV_100 all read and write the same model value.
        /// </summary>
        public double VFCV_100
        {
            get { return (mPSVModel.VFCV_100); }
            set { mPSVModel.VFCV_100 = value;}
        }

        /// <summary>
        /// Flow type text is mapped back with the FlowType translator and stored as returned.
        /// </summary>
        public string VFTypeFlow_Rel
        {
            get { return TranslateUiStrings.FlowType.StringValue(mPSVModel.VFTypeFlow_Rel); }
            set { mPSVModel.VFTypeFlow_Rel = TranslateUiStrings.FlowType.Enum(value); }
        }

        public double VFFlowToProc
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(mPSVModel.VFUOMFlowToProc,
                    DefaultUnits.Instance.MassFlowDisplayUnit, mPSVModel.VFFlowToProc, "MassFlow");
            }
            set
            {
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.MassFlowDisplayUnit,
                    mPSVModel.VFUOMFlowToProc, value, "MassFlow");
                
                // Written only when the converted value differs exactly; no notification is
                // raised.
                if (mPSVModel.VFFlowToProc != newValue) mPSVModel.VFFlowToProc = newValue;
            }
        }

        public string VFUOMFlowToProc
        {
            get { return (mPSVModel.VFUOMFlowToProc); }
        }

        public double VFRelievingFlow
        {
            // Read-only result in VFUOMRelievingFlow.
            get { return (mPSVModel.VFRelievingFlow); }
        }

        public string VFUOMRelievingFlow
        {
            get { return (mPSVModel.VFUOMRelievingFlow); }
        }

        public double VFCalcMassFlow
        {
            get
            {
                // Calculated mass flow is converted from the flow-to-process unit, not from a unit
                // of its own.
                return
                    UnitConversion.ConvertToDefaultDisplayValue(mPSVModel.VFUOMFlowToProc, DefaultUnits.Instance.MassFlowDisplayUnit, mPSVModel.VFCalcMassFlow, "MassFlow");
            }
        }

        public string VFInletTemp_RelSource
        {
            get { return TranslateUiStrings.ProcessDataSource.StringValue((mPSVModel.VFInletTemp_RelSource)); }
            set
            {
                // .Value requires text the translator recognizes. The editable flag and both phase
                // texts are then raised.
                mPSVModel.VFInletTemp_RelSource = TranslateUiStrings.ProcessDataSource.Enum(value).Value;
                NotifyOnlyPropertyChanged("VFInletTemp_Rel_IsEditable");
                NotifyOnlyPropertyChanged("VFInletPhase");
                NotifyOnlyPropertyChanged("VFOutletPhase");
            }
        }

        public bool VFInletTemp_Rel_IsEditable
        {
            // Editable only when the source is exactly Manual.
            get { return (mPSVModel.VFInletTemp_RelSource == ProcessDataSource.Manual); }
        }

        public string VFInletPress_RelSource
        {
            get { return TranslateUiStrings.ProcessDataSource.StringValue((mPSVModel.VFInletPress_RelSource)); }
            set
            {
                // Pressure source follows the temperature-source rule.
                mPSVModel.VFInletPress_RelSource = TranslateUiStrings.ProcessDataSource.Enum(value).Value;
                NotifyOnlyPropertyChanged("VFInletPress_Rel_IsEditable");
                NotifyOnlyPropertyChanged("VFInletPhase");
                NotifyOnlyPropertyChanged("VFOutletPhase");
            }
        }

        public bool VFInletPress_Rel_IsEditable
        {
            get { return (mPSVModel.VFInletPress_RelSource == ProcessDataSource.Manual); }
        }
        public string VFInletPhase
        {
            get { return TranslateUiStrings.FluidPhaseRegime.StringValue(mPSVModel.VfInletPhaseRegime); }
        }

        public double VFOutletTemp
        {
            get
            {
                // Outlet temperature is shown using the inlet temperature unit.
                return UnitConversion.ConvertToDefaultDisplayValue(mPSVModel.VFUOMInletTemp_Rel,
                DefaultUnits.Instance.TempDisplayUnit, mPSVModel.VFOutletTemp, "Temperature");
            }
        }


        public double VFOutletPress
        {
            get
            {
                // Outlet pressure likewise uses the inlet pressure unit.
                return UnitConversion.ConvertToDefaultDisplayValue(mPSVModel.VFUOMInletPress_Rel,
                    DefaultUnits.Instance.GaugePressDisplayUnit, mPSVModel.VFOutletPress, "GaugePressure");
            }
        }

        public string VFOutletPhase
        {
            get { return TranslateUiStrings.FluidPhaseRegime.StringValue(mPSVModel.VfOutletPhaseRegime); }
        }

        public string VFLiquidChoking
        {
            get
            {
                // Stays null until the model has a relieving flow. A NaN flow therefore shows
                // str_Empty, and otherwise CVFIsChoked becomes Yes or No.
                bool? value = new bool?();

                if (double.IsNaN(mPSVModel.get_RelievingFlow(true))==false) value = mPSVModel.CVFIsChoked;

                return NBoolToString(value);
            }
        }

        public string VFVaporChoking
        {
            get
            {
                bool? value = new bool?();

                // Same gating as liquid choking, using CVFIsCritical.
                if (double.IsNaN(mPSVModel.get_RelievingFlow(true))==false) value = mPSVModel.CVFIsCritical;

                return NBoolToString(value);
            }
        }

        public bool VFDisplayChokingResults
        {
            // Choking results are hidden only for the Manual sizing source.
            get { return (mPSVModel.VFMassFlowCalcMethod!= PSVSizingEngine.ControlValveSizingSource.Manual); }
        }

        // Valve sizing methods to choose from
        public IEnumerable<string> VFValveSizingMethods
        {
            // The sizing-method names are taken from the translator on each read.
            get { return TranslateUiStrings.ControlValveSizingSource.StringValues; }
        }

        public string VFValveSizingMethod
        {
            get { return TranslateUiStrings.ControlValveSizingSource.StringValue(mPSVModel.VFMassFlowCalcMethod); }
            set
            {
                var newVal = TranslateUiStrings.ControlValveSizingSource.Enum(value);
                // Unrecognized text leaves the method unchanged, but every dependent name is still
                // raised.
                if (newVal != null)
                {
                    mPSVModel.VFMassFlowCalcMethod = newVal.GetValueOrDefault();
                }
                NotifyOnlyPropertyChanged("VFValveMaker_IsActive");
                NotifyOnlyPropertyChanged("VFValveMaker");
                NotifyOnlyPropertyChanged("VFValveType_IsActive");
                NotifyOnlyPropertyChanged("VFValveType");
                NotifyOnlyPropertyChanged("VFValveTypes");
                NotifyOnlyPropertyChanged("VFCg_IsEditable");
                NotifyOnlyPropertyChanged("VFCv_IsEditable");
                NotifyOnlyPropertyChanged("VFValveSizingMethod");
            }
        }
        /// <summary>
        /// Raises the same dependents as the VFValveSizingMethod setter, including that property
        /// itself, without writing anything. Use it after the model changes outside the setter.
        /// </summary>
        public void NotifyControlsToUpdate()
        {
            NotifyOnlyPropertyChanged("VFValveSizingMethod");
            NotifyOnlyPropertyChanged("VFValveMaker_IsActive");
            NotifyOnlyPropertyChanged("VFValveMaker");
            NotifyOnlyPropertyChanged("VFValveType_IsActive");
            NotifyOnlyPropertyChanged("VFValveType");
            NotifyOnlyPropertyChanged("VFValveTypes");
            NotifyOnlyPropertyChanged("VFCg_IsEditable");
            NotifyOnlyPropertyChanged("VFCv_IsEditable");
        }
        // Valve maker to choose from
        public IEnumerable<string> VFValveMakers
        {
            get { return TranslateUiStrings.ControlValveMaker.StringValues; }
        }
        public bool VFValveMaker_IsActive
        {
            // The maker is active only for the single ControlValveSizingSource member tested here.
            get { return mPSVModel.VFMassFlowCalcMethod == PSVSizingEngine.ControlValveSizingSource.Driskill; }
        }

        public string VFValveMaker
        {
            get 
            {
                // When inactive, the NotApplicable text is shown instead of the stored maker.
                if (VFValveMaker_IsActive)
                { return TranslateUiStrings.ControlValveMaker.StringValue(mPSVModel.CVFValveMaker); }
                else
                { return FormResource.NotApplicable; }
            }
            set
            {
                // Text that does not translate leaves the maker unchanged. The valve-type
                // properties are raised either way, since the list of types depends on the maker.
                var newVal = TranslateUiStrings.ControlValveMaker.Enum(value);
                if (newVal != null)
                {
                    mPSVModel.CVFValveMaker = newVal.GetValueOrDefault();
                }
                NotifyOnlyPropertyChanged("VFValveType_IsActive");
                NotifyOnlyPropertyChanged("VFValveTypes");
                NotifyOnlyPropertyChanged("VFValveType");
            }
        }

        private IEnumerable<ControlValveType> _GetValveTypes()
        {
            // Maps the model's (Item1, Item2) tuples to value/name pairs. The query is deferred,
            // so each enumeration asks the model again.
            return mPSVModel.GetValveTypes().Select(x => new ControlValveType(x.Item1, x.Item2));
        }

        /// <summary>
        /// Shared single placeholder, value 0 with NotApplicable text, offered when no valve types
        /// apply.
        /// </summary>
        private static readonly ControlValveType[] EmptyValveType = new[] { new ControlValveType(0, FormResource.NotApplicable) };

        public IEnumerable<ControlValveType> VFValveTypes
        {
            // VFValveType_IsActive already enumerates _GetValveTypes once through Any, so reading
            // this list queries the model twice.
            get { return VFValveType_IsActive ? _GetValveTypes() : EmptyValveType; }
        }
        public bool VFValveType_IsActive
        {
            get
            {
                // Active only when the maker is active and the model returns at least one valve
                // type.
                return VFValveMaker_IsActive && _GetValveTypes().Any();
            }
        }
        public int? VFValveType
        {
            // Returns 0 when inactive. When active, the model's value is returned, or 1 if the
            // model has none.
            get { return VFValveType_IsActive ? mPSVModel.get_CVFValveTypeVal(true)?? 1 : 0; }
            set
            {
                // Writes are ignored while inactive; a null value is passed to the model as is.
                if (VFValveType_IsActive)
                {
                    mPSVModel.set_CVFValveTypeVal(true, value);
                }
            }
        }
        public double VFCv
        {
            get { return mPSVModel.VFCV_100; }
            set
            {
                mPSVModel.VFCV_100 = value;
                // Writing Cv changes which of Cv and Cg is editable, so both flags are raised.
                NotifyOnlyPropertyChanged("VFCv_IsEditable");
                NotifyOnlyPropertyChanged("VFCg_IsEditable");
            }
        }
        public bool VFCv_IsVisible => true;
        public bool VFCv_IsEditable
        {
            get
            {
                // Cv is always editable when the model will not calculate Cv and Cg, or when both
                // are NaN. Otherwise it is editable only if Cv is not derived from Cg.
                if (!mPSVModel.VFShouldCalculateCvCg)
                    return true;
                if (CgIsEmpty() && CvIsEmpty())
                    return true;

                return !mPSVModel.CVFCalcCvFromCg;
            }

        }
        public double VFCg
        {
            get { return mPSVModel.CVFCg; }
            set
            {
                mPSVModel.CVFCg = value;
                NotifyOnlyPropertyChanged("VFCv_IsEditable");
                NotifyOnlyPropertyChanged("VFCg_IsEditable");
            }
        }
        public bool VFCg_IsVisible
        {
            // Cg is shown only for the two sizing sources tested here.
            get => mPSVModel.VFMassFlowCalcMethod == PSVSizingEngine.ControlValveSizingSource.Masoneilan
                || mPSVModel.VFMassFlowCalcMethod == PSVSizingEngine.ControlValveSizingSource.Driskill;
        }
        public bool VFCg_IsEditable
        {
            get
            {
                // Mirror of VFCv_IsEditable. With calculation on and at least one coefficient
                // entered, exactly one of Cv and Cg is editable. For example, with CVFCalcCvFromCg
                // true, Cg is editable and Cv is not.
                if (!mPSVModel.VFShouldCalculateCvCg)
                    return true;

                if (CgIsEmpty() && CvIsEmpty())
                    return true;

                return mPSVModel.CVFCalcCvFromCg;
            }
        }
        public double VFC1
        {
            get { return mPSVModel.CVFC1; }
            set
            {
                // C1 and the factors below raise both editable flags after every write, because
                // the derived coefficient depends on them.
                mPSVModel.CVFC1 = value;
                NotifyOnlyPropertyChanged("VFCv_IsEditable");
                NotifyOnlyPropertyChanged("VFCg_IsEditable");
            }
        }
        /// <summary>
        /// C1 shares the same two-source visibility rule as Cg.
        /// </summary>
        public bool VFC1_IsVisible
        {
            get => mPSVModel.VFMassFlowCalcMethod == PSVSizingEngine.ControlValveSizingSource.Masoneilan
                || mPSVModel.VFMassFlowCalcMethod == PSVSizingEngine.ControlValveSizingSource.Driskill;
        }
        public double VFKm
        {
            get { return mPSVModel.CVFKm; }
            set
            {
                mPSVModel.CVFKm = value;
                NotifyOnlyPropertyChanged("VFCv_IsEditable");
                NotifyOnlyPropertyChanged("VFCg_IsEditable");
            }
        }
        public bool VFKm_IsVisible
        {
            get => mPSVModel.VFMassFlowCalcMethod == PSVSizingEngine.ControlValveSizingSource.Masoneilan
                || mPSVModel.VFMassFlowCalcMethod == PSVSizingEngine.ControlValveSizingSource.Driskill;
        }
        /// <summary>
        /// VFFl and VFKm both map to CVFKm. Exactly one is visible at a time, because
        /// VFFl_IsVisible is the negation of VFKm_IsVisible.
        /// </summary>
        public double VFFl
        {
            get { return mPSVModel.CVFKm; }
            set
            {
                mPSVModel.CVFKm = value;
                NotifyOnlyPropertyChanged("VFCv_IsEditable");
                NotifyOnlyPropertyChanged("VFCg_IsEditable");
            }
        }
        public bool VFFl_IsVisible => !VFKm_IsVisible;
        public double VFFp
        {
            get { return mPSVModel.CVFFp; }
            set
            {
                mPSVModel.CVFFp = value;
                NotifyOnlyPropertyChanged("VFCv_IsEditable");
                NotifyOnlyPropertyChanged("VFCg_IsEditable");
            }
        }
        /// <summary>
        /// Fp and Xt are shown only for one sizing source, checked separately from the pair that
        /// shows Cg, C1 and Km.
        /// </summary>
        public bool VFFp_IsVisible => mPSVModel.VFMassFlowCalcMethod == PSVSizingEngine.ControlValveSizingSource.Emerson;
        public double VFXt
        {
            get { return mPSVModel.CVFXt; }
            set
            {
                mPSVModel.CVFXt = value;
                NotifyOnlyPropertyChanged("VFCv_IsEditable");
                NotifyOnlyPropertyChanged("VFCg_IsEditable");
            }
        }
        public bool VFXt_IsVisible => mPSVModel.VFMassFlowCalcMethod == PSVSizingEngine.ControlValveSizingSource.Emerson;
        /// <summary>
        /// Rigorous two-phase flag is passed through with no notification.
        /// </summary>
        public bool IsRigorous2Phase
        {
            get { return mPSVModel.CVFDoRigorousCalc; }
            set { mPSVModel.CVFDoRigorousCalc = value; }
        }
        public double VFRelPress 
        { 
            get
            {
                // Relieving pressure is converted using the inlet pressure unit.
                return UnitConversion.ConvertToDefaultDisplayValue(mPSVModel.VFUOMInletPress_Rel,
                    DefaultUnits.Instance.GaugePressDisplayUnit, mPSVModel.get_RelPress(true), "GaugePressure");
            }
        }
        /// <summary>
        /// Refreshes the valve-failure flows, editable flags and sizing method after the model
        /// changes them.
        /// </summary>
        public void UpdateEditBoxes_ValveFailure()
        {
            NotifyOnlyPropertyChanged("VFFlowToProc");
            NotifyOnlyPropertyChanged("VFCalcMassFlow");
            NotifyOnlyPropertyChanged("VFInletPress_Rel_IsEditable");
            NotifyOnlyPropertyChanged("VFInletTemp_Rel_IsEditable");
            NotifyOnlyPropertyChanged("IsRigorous2Phase");
            NotifyOnlyPropertyChanged("VFValveSizingMethod");
        }

        protected bool CvIsEmpty()
        {
            // NaN marks an empty coefficient. The editable flags treat "both NaN" as nothing
            // entered yet.
            return double.IsNaN(VFCV_100); 
        }
        protected bool CgIsEmpty()
        {
            return double.IsNaN(VFCg);
        }

        protected string NBoolToString(bool? b)
        {
            // Maps a missing value to str_Empty, true to str_Yes and false to str_No.
            if (!b.HasValue) return FormResource.str_Empty;

            if (b.Value) return FormResource.str_Yes;
            else return FormResource.str_No;
        }

        /// <summary>
        /// Enum-typed counterpart of VFValveSizingMethod. Writing here raises none of that setter's
        /// dependent notifications.
        /// </summary>
        public PSVSizingEngine.ControlValveSizingSource VFMassFlowCalcMethod
        {
            get { return mPSVModel.VFMassFlowCalcMethod; }
            set { mPSVModel.VFMassFlowCalcMethod = value; }
        }
        #endregion Valve Failure
        #region Valve failure for liquid
        /// <summary>
        /// The liquid valve-failure properties are raw model pass-throughs with no unit conversion.
        /// </summary>
        public double VFLSpecGravity_Rel
        {
            get { return mPSVModel.VFLSpecGravity_Rel; }
            set { mPSVModel.VFLSpecGravity_Rel = value;}
        }

        public double VFLVapPress_Rel
        {
            get { return mPSVModel.VFLVapPress_Rel; }
            set { mPSVModel.VFLVapPress_Rel = value; }
        }

        public string VFLUOMVapPress_Rel
        { 
            // Returns the barG unit text regardless of the model.
            get { return UnitStrings.GaugePressure_barG; }
        }
        
        public double VFLCritPress_Rel
        {
            get { return mPSVModel.VFLCritPress_Rel; }
            set { mPSVModel.VFLCritPress_Rel = value; }
        }

        public string VFLUOMCritPress_Rel
        { 
            get { return UnitStrings.GaugePressure_barG; }
        }

        // Valve Inlet

        public double VFLInletPress_rel
        {
            get { return mPSVModel.VFLInletPress_rel; }
            set { mPSVModel.VFLInletPress_rel = value; }
        }

        public string VFLUOMInletPress_Rel
        {
            get { return mPSVModel.VFLUOMInletPress_Rel; }
        }

        /// <summary>
        /// Shares the Cv value with VFCV_100 and VFCv.
        /// </summary>
        public double VFLCV_100
        {
            get { return mPSVModel.VFCV_100; }
            set { mPSVModel.VFCV_100 = value; }
        }

        public double VFLCoeff_Kv_Rel
        {
            get { return mPSVModel.VFLCoeff_Kv; }
            set { mPSVModel.VFLCoeff_Kv = value; }
        }

        public string VFLTypeFlow_Rel
        {
            get { return TranslateUiStrings.FlowType.StringValue(mPSVModel.VFLTypeFlow_Rel); }
            // Unrecognized flow text stores the enum default through GetValueOrDefault.
            set { mPSVModel.VFLTypeFlow_Rel = TranslateUiStrings.FlowType.Enum(value).GetValueOrDefault(); }
        }

        public double VFLFlowToProc
        {
            get { return mPSVModel.VFLFlowToProc; }
            set { mPSVModel.VFLFlowToProc = value; }
        }

        public string VFLUOMFlowToProc
        {
            get { return mPSVModel.VFLUOMFlowToProc; }
        }

        public double VFLRelievingFlow
        {
            get { return mPSVModel.VFLRelievingFlow; }
        }

        public string VFLUOMRelievingFlow
        {
            get { return mPSVModel.VFLUOMRelievingFlow; }
        }

        /// <summary>
        /// Re-raises the liquid relieving flow and flow type after the model recalculates them.
        /// </summary>
        public void UpdateEditBoxes_ValveFailureLiq()
        {
            NotifyPropertyChanged("VFLRelievingFlow");
            NotifyPropertyChanged("VFLTypeFlow_Rel");
        }
        #endregion Valve failure of liquid
    }
}

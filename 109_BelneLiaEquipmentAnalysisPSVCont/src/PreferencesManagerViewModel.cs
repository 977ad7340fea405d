/*
 * Backs a preferences window with bindable properties that read and write five settings models
 * obtained through the Unity container. Initialize must run first: it assigns the models and
 * builds the grid collections, and until then any model-backed property would dereference a null
 * field. Scalar properties either pass straight through or convert between each setting's stored
 * unit and the user's display unit, and many write back only when IsSameValue reports a change.
 * Grid rows are edited through UpdateGridItemValue and UpdatePipeGridItemValue, which send a new
 * value to the model field chosen by the row's label or tag. After a preferences file loads,
 * OnPrfFileLoaded rebuilds the grids and re-raises change notifications so the view re-reads the
 * reloaded models.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using BelneLia.Hydraulics.Framework;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Microsoft.VisualBasic.CompilerServices;
using PSVSizingEngine;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Most setters here write to a model without raising PropertyChanged. The exceptions are
    /// IfWarning, EstimateLatentHeat, ValveSizingMethod and the collection properties, which notify
    /// directly. RefreshProperties refreshes the listed scalar properties together.
    /// </summary>
    public class PreferencesManagerViewModel : BaseViewModel
    {
        /// <summary>The tabs of the preferences window, in the order the XAML lists them.</summary>
        public enum PreferencesTab { DefaultTab, VapTab, CoeffTab, MABPTab, OrificeTab, PipingTab }
        // Variables bound to page
        #region Variables

        #region Models
        PSVSettingsModel mPSVSettings;
        /// <summary>
        /// Assigned in Initialize; backs the scenario-page properties, the valve sizing method and
        /// two-phase flag, and the VaporizedPcts and CoeffCs rows.
        /// </summary>
        ScenarioSettingsModel mSceSettings;
        /// <summary>
        /// Assigned in Initialize; backs the line sizing properties and the PipingDefaults rows,
        /// including the stored units used to convert equivalent lengths.
        /// </summary>
        LineSizingSettingsModel mLSSettings;
        /// <summary>
        /// Assigned in Initialize; backs the tank page pressures and the normal breathing API
        /// edition.
        /// </summary>
        TankSettingsModel mTankSettings;
        /// <summary>
        /// Obtained from GetOrificeSettings rather than resolved directly; within this class only
        /// OnPrfFileLoaded uses it.
        /// </summary>
        OrificeSizeSettingModel mOrificeSettings;
        #endregion

        #region DefaultPage Variables
        /// <summary>
        /// Null until BuildGrids fills it with the single valve, multiple valve and fire
        /// overpressure rows; RefreshGrids sets it back to null before rebuilding.
        /// </summary>
        ObservableCollection<DefaultValuePair> myOPDefaults;
        #endregion
        //DefaultPage Variables

        #region ScenarioPage Variables

        ObservableCollection<DefaultValuePair> myVaporizedPcts;
        /// <summary>
        /// Shell-to-tube and tube-to-shell coefficient rows; gridIndex 2 in UpdateGridItemValue
        /// writes their edits back.
        /// </summary>
        ObservableCollection<DefaultValuePair> myCoeffCs;
        /// <summary>
        /// Built by DrainageSource on first read and then kept for the life of this instance.
        /// </summary>
        List<string> mDrainageSource;
        #endregion
        //ScenarioPage Variables

        #region Preferences Page Variables

        IEnumerable<string> _DisengagementRegimes;
        /// <summary>
        /// Display strings for the regime and vessel flow model combo boxes, read once by the
        /// constructor.
        /// </summary>
        IEnumerable<string> _DisengagementVesselFlowModels;

        #endregion
        //Preferences Page Variables

        #region Line Sizing Page Variables
        ObservableCollection<PipingProperty> myPipingDefaults;
        #endregion
        //Line Sizing Page Variables

        #region Tank Page Variables
        ObservableCollection<DefaultValuePair> myMABPDefaults;
        #endregion //Tank Page Variables

        #endregion // Variables

        /// <summary>
        /// Only sets up the cached option lists; the settings models stay null until Initialize
        /// assigns them.
        /// </summary>
        public PreferencesManagerViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // BuildGrids creates only collections that are null, so these null values make the
            // first Initialize build all three.
            myOPDefaults = null;
            myVaporizedPcts = null;
            myCoeffCs = null;

            // Cached so the combo boxes get the same list reference on every read of
            // DisengagementRegimes and DisengagementVesselFlowModels.
            _DisengagementRegimes = TranslateUiStrings.DisengagementRegime.StringValues;
            _DisengagementVesselFlowModels = TranslateUiStrings.DisengagementVesselFlowModel.StringValues;
        }

        // Initialize the Page so that we can refresh all the pages on the Preferences Manager when psv case is updated.
        public void Initialize(string nodeKey, IPsvCase psvcase, PsvKey psvkey)
        {
            // The models must be assigned before BuildGrids and BuildPipeDefaults, which read
            // their starting row values from them.
            mPSVSettings = uContainer.Resolve<PSVSettingsModel>();
            mSceSettings = uContainer.Resolve<ScenarioSettingsModel>();
            mLSSettings = uContainer.Resolve<LineSizingSettingsModel>();
            mTankSettings = uContainer.Resolve<TankSettingsModel>();
            // The orifice settings come from GetOrificeSettings instead of the container;
            // OnPrfFileLoaded calls into this field and needs it set.
            mOrificeSettings = GetOrificeSettings();
            // Runs the parameterless Initialize after the models are assigned and before the grids
            // are built.
            Initialize();

            // On a repeated call the grids are no longer null, so BuildGrids and BuildPipeDefaults
            // leave them unchanged; only RefreshGrids forces a rebuild from the models.
            BuildGrids();
            BuildPipeDefaults();
        }

        #region DefaultPage Variables and Properties

        /// <summary>
        /// Replacing the collection raises PropertyChanged so the grid rebinds. Changes inside the
        /// collection are reported by ObservableCollection itself.
        /// </summary>
        public ObservableCollection<DefaultValuePair> OPDefaults
        {
            get { return myOPDefaults; }
            set
            {
                myOPDefaults = value;
                NotifyOnlyPropertyChanged("OPDefaults");
            }
        }

        /// <summary>
        /// Unlike RatedFlowPercentage, the setter writes and notifies even when the value is
        /// unchanged. It then publishes DefaultWarningSeetingChangedEvent with empty EventArgs for
        /// subscribers elsewhere.
        /// </summary>
        public bool IfWarning
        {
            get { return mPSVSettings.DisplayStabilityWarning; }
            set
            {
                mPSVSettings.DisplayStabilityWarning = value;
                NotifyOnlyPropertyChanged("IfWarning");
                uContainer.Resolve<IEventAggregator>().GetEvent<DefaultWarningSeetingChangedEvent>().Publish(new System.EventArgs());
            }
        }

        /// <summary>
        /// Writes and publishes DefaultWarningSeetingChangedEvent only when IsSameValue reports a
        /// change. It raises no PropertyChanged of its own.
        /// </summary>
        public double RatedFlowPercentage
        {
            get { return mPSVSettings.StabilityPctRatedFlow; }
            set
            {
                if (Common.IsSameValue(mPSVSettings.StabilityPctRatedFlow, value) == false)
                {
                    mPSVSettings.StabilityPctRatedFlow = value;
                    uContainer.Resolve<IEventAggregator>().GetEvent<DefaultWarningSeetingChangedEvent>().Publish(new System.EventArgs());
                }
            }
        }

        /// <summary>
        /// Stored in the unit named by BarometricPressUOM and shown in the absolute pressure
        /// display unit. The getter converts from the stored unit to the display unit, and the
        /// setter swaps those two arguments to convert back. With bar stored and psia displayed, a
        /// stored 1.01325 would show as about 14.696.
        /// </summary>
        public double BarometricPress
        {
            // Add getter method to get the property of BarometricPress and do the unit conversion if needed
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(mPSVSettings.BarometricPressUOM, DefaultUnits.Instance.AbsPressDisplayUnit, mPSVSettings.BarometricPress, "AbsolutePressure");
            }
            // Add setter method to get the property of BarometricPress and do the unit conversion if needed
            set
            {
                double barometricPress = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.AbsPressDisplayUnit, mPSVSettings.BarometricPressUOM, value, "AbsolutePressure");

                // The comparison runs in the stored unit, so typing back the number just displayed
                // rewrites nothing if IsSameValue finds the round trip equal.
                if (Common.IsSameValue(mPSVSettings.BarometricPress, barometricPress) == false)
                {
                    mPSVSettings.BarometricPress = barometricPress;
                }
            }
        }

        /// <summary>
        /// Constant superimposed back pressure follows the BarometricPress pattern: absolute
        /// pressure conversion between its own stored unit field and the absolute pressure display
        /// unit.
        /// </summary>
        public double SuperImpConstBackPress
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(mPSVSettings.ConstSuperImpBackPressUOM,
                                                                    DefaultUnits.Instance.AbsPressDisplayUnit,
                                                                    mPSVSettings.ConstSuperImpBackPress,
                                                                    "AbsolutePressure");
            }
            set
            {
                double constSuperImpBackPress = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.AbsPressDisplayUnit,
                                                                                            mPSVSettings.ConstSuperImpBackPressUOM,
                                                                                            value,
                                                                                            "AbsolutePressure");

                if (Common.IsSameValue(mPSVSettings.ConstSuperImpBackPress, constSuperImpBackPress) == false)
                {
                    mPSVSettings.ConstSuperImpBackPress = constSuperImpBackPress;
                }
            }
        }

        /// <summary>
        /// Variable superimposed back pressure is converted as a pressure difference
        /// ("DeltaPressure") using the delta pressure display unit, not as an absolute pressure.
        /// </summary>
        public double SuperImpVarBackPress
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(mPSVSettings.VarSuperImpBackPressUOM,
                                                                    DefaultUnits.Instance.DPDisplayUnit,
                                                                    mPSVSettings.VarSuperImpBackPress,
                                                                    "DeltaPressure");
            }
            set
            {
                double varSuperImpBackPress = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.DPDisplayUnit,
                                                                                            mPSVSettings.VarSuperImpBackPressUOM,
                                                                                            value,
                                                                                            "DeltaPressure");

                if (Common.IsSameValue(mPSVSettings.VarSuperImpBackPress, varSuperImpBackPress) == false)
                {
                    mPSVSettings.VarSuperImpBackPress = varSuperImpBackPress;
                }
            }
        }

        /// <summary>
        /// No conversion and no notification; the inequality check only skips rewriting the same
        /// enum value.
        /// </summary>
        public BuiltUpBackpressureSource BuiltUpBackpressureSource
        {
            get { return mPSVSettings.BuiltUpBackpressureSource; }
            set
            {
                if (mPSVSettings.BuiltUpBackpressureSource != value)
                {
                    mPSVSettings.BuiltUpBackpressureSource = value;
                }
            }
        }

        /// <summary>
        /// Unlike the superimposed values, the stored unit here is fixed at bar rather than read
        /// from a UOM field. With a kPa display unit, a stored 0.5 shows as 50, and entering 50
        /// stores 0.5.
        /// </summary>
        public double BuiltupBackPress
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_bar,
                                                                    DefaultUnits.Instance.DPDisplayUnit,
                                                                    mPSVSettings.BuiltUpBackPressureBar,
                                                                    "DeltaPressure");
            }
            set
            {
                double fromValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.DPDisplayUnit,
                                                                                UnitStrings.DeltaPressure_bar,
                                                                                value,
                                                                                "DeltaPressure");

                if (Common.IsSameValue(mPSVSettings.BuiltUpBackPressureBar, fromValue) == false)
                {
                    mPSVSettings.BuiltUpBackPressureBar = fromValue;
                }
            }
        }


        #region Valve Sizing Method
        /// <summary>
        /// Reads and writes the settings model's indexer with the key true, mapping its value to
        /// and from the option strings. When Enum returns no value, GetValueOrDefault stores the
        /// enum type's default.
        /// </summary>
        public string CpCvSelection
        {
            get
            {
                return TranslateUiStrings.CpCvSelection.StringValue(mPSVSettings[true]);
            }
            set
            {
                mPSVSettings[true] = TranslateUiStrings.CpCvSelection.Enum(value).GetValueOrDefault();
            }
        }

        /// <summary>
        /// Option list for the CpCvSelection combo box; these are the strings that CpCvSelection's
        /// setter maps back to the enum.
        /// </summary>
        public IReadOnlyList<string> CpCvSelectionSource
        {
            get
            {
                return TranslateUiStrings.CpCvSelection.StringValues;
            }
        }
        #endregion

        #region API526

        /// <summary>
        /// IsAPI526e5 and IsAPI526e7 act as a radio pair over one nullable edition. Both read false
        /// while no edition is set. Only a true assignment writes, so unchecking one leaves the
        /// edition unchanged until the other is checked.
        /// </summary>
        public bool IsAPI526e5
        {
            get
            {
                if (mPSVSettings.Api526Edition.HasValue)
                {
                    return mPSVSettings.Api526Edition.GetValueOrDefault() == Api526Ed.E5;
                }

                return false;
            }
            set
            {
                if (value == true)
                {
                    mPSVSettings.Api526Edition = Api526Ed.E5;
                }
            }
        }

        /// <summary>
        /// Mirror of IsAPI526e5 for E7. Because neither setter writes on false, the last true
        /// assignment decides the edition.
        /// </summary>
        public bool IsAPI526e7
        {
            get
            {
                if (mPSVSettings.Api526Edition.HasValue)
                {
                    return mPSVSettings.Api526Edition.GetValueOrDefault() == Api526Ed.E7;
                }

                return false;
            }
            set
            {
                if (value == true)
                {
                    mPSVSettings.Api526Edition = Api526Ed.E7;
                }
            }
        }
        #endregion //API526

        #region API520

        /// <summary>
        /// Same radio-pair pattern for the API 520 Part 1 edition: a null edition makes both
        /// properties false, and false assignments are ignored.
        /// </summary>
        public bool IsAPI520Pt1E9
        {
            get
            {
                if (mPSVSettings.Api520Part1Edition.HasValue)
                {
                    return mPSVSettings.Api520Part1Edition.GetValueOrDefault() == Api520Part1Edition.EdVer09;
                }

                return false;
            }
            set
            {
                if (value == true)
                {
                    mPSVSettings.Api520Part1Edition = Api520Part1Edition.EdVer09;
                }
            }
        }

        /// <summary>
        /// Checking this stores EdVer10, which IsAPI520Pt1E9 then reads as false.
        /// </summary>
        public bool IsAPI520Pt1E10
        {
            get
            {
                if (mPSVSettings.Api520Part1Edition.HasValue)
                {
                    return mPSVSettings.Api520Part1Edition.GetValueOrDefault() == Api520Part1Edition.EdVer10;
                }

                return false;
            }
            set
            {
                if (value == true)
                {
                    mPSVSettings.Api520Part1Edition = Api520Part1Edition.EdVer10;
                }
            }
        }

        #endregion //API520

        #endregion //DefaultPage Variables and Properties

        #region ScenarioPage Variables and Properties
        /// <summary>
        /// Initial and final vaporized percentage rows. RefreshGrids replaces the whole collection,
        /// which is why the setter notifies.
        /// </summary>
        public ObservableCollection<DefaultValuePair> VaporizedPcts
        {
            get { return myVaporizedPcts; }
            set
            {
                myVaporizedPcts = value;
                NotifyOnlyPropertyChanged("VaporizedPcts");
            }
        }
        public ObservableCollection<DefaultValuePair> CoeffCs
        {
            get { return myCoeffCs; }
            set
            {
                myCoeffCs = value;
                NotifyOnlyPropertyChanged("CoeffCs");
            }
        }

        /// <summary>
        /// Maps NonCalculatedRelievingTemperatureSetting to its display string. When Enum returns
        /// no value for the setter's string, GetValueOrDefault stores the enum's default.
        /// </summary>
        public string RelievingTempSetting
        {
            get
            {
                return TranslateUiStrings.NonCalculatedRelievingTempSetting.StringValue(mPSVSettings.NonCalculatedRelievingTemperatureSetting);
            }
            set
            {
                mPSVSettings.NonCalculatedRelievingTemperatureSetting = TranslateUiStrings.NonCalculatedRelievingTempSetting.Enum(value).GetValueOrDefault();
            }
        }

        public List<string> RelievingTempSource
        {
            get
            {
                return TranslateUiStrings.NonCalculatedRelievingTempSetting.StringValues;
            }
        }

        /// <summary>
        /// Stored in degrees Celsius and shown in the temperature display unit. With a Fahrenheit
        /// display unit, a stored 100 shows as 212, and entering 212 stores 100.
        /// </summary>
        public double MaxWallTemp
        {
            // Add getter method to get the property of MaxWallTemp and do the unit conversion if needed
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C,
                                                                    DefaultUnits.Instance.TempDisplayUnit,
                                                                    mSceSettings.FireMaxWallTemperature,
                                                                    "Temperature");
            }
            // Add setter method to get the property of MaxWallTemp and do the unit conversion if needed
            set
            {
                double fireMaxWallTemp;
                fireMaxWallTemp = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.TempDisplayUnit, UnitStrings.Temp_C, value, "Temperature");
                // The comparison uses the converted value, so the change test is made in Celsius.
                if (Common.IsSameValue(fireMaxWallTemp, mSceSettings.FireMaxWallTemperature) == false)
                {
                    mSceSettings.FireMaxWallTemperature = fireMaxWallTemp;
                }
            }
        }

        /// <summary>
        /// No unit conversion; the exponent is stored and shown as the same plain number.
        /// </summary>
        public double WettedAreaExponent
        {
            // Add getter method to get the property of WettedAreaExponent
            get
            {
                return mSceSettings.FireWettedAreaExponent;
            }
            // Add setter method to get the property of WettedAreaExponent
            set
            {
                if (Common.IsSameValue(mSceSettings.FireWettedAreaExponent, value) == false)
                {
                    mSceSettings.FireWettedAreaExponent = value;
                }
            }
        }

        /// <summary>
        /// Stored and shown as the same number with no conversion; it is written only when
        /// IsSameValue sees a change.
        /// </summary>
        public double AdditionalAreaPct
        {
            // Add getter method to get the property of additionalAreaPct
            get
            {
                return mSceSettings.FireAdditionalAreaPct;
            }
            // Add setter method to get the property of additionalAreaPct
            set
            {
                if (Common.IsSameValue(mSceSettings.FireAdditionalAreaPct, value) == false)
                {
                    mSceSettings.FireAdditionalAreaPct = value;
                }
            }
        }

        //MaxFlameHeight
        public double MaxFlameHeight
        {
            // Add getter method to get the property of MaxFlameHeight and do the unit conversion if needed
            get
            {
                // Stored in metres. With a feet display unit, a stored 7.62 shows as 25, and
                // entering 25 stores 7.62.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m,
                                                                    DefaultUnits.Instance.LengthDisplayUnit,
                                                                    mSceSettings.FireVesselMaxFlameHeight,
                                                                    "Length");
            }
            // Add setter method to get the property of MaxFlameHeight and do the unit conversion if needed
            set
            {
                double fireMaxFlameHeight;
                fireMaxFlameHeight = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.LengthDisplayUnit, UnitStrings.Length_m, value, "Length");
                if (Common.IsSameValue(fireMaxFlameHeight, mSceSettings.FireVesselMaxFlameHeight) == false)
                {
                    mSceSettings.FireVesselMaxFlameHeight = fireMaxFlameHeight;
                }
            }
        }

        //Drainage
        public string Drainage
        {
            // Add getter method to get the property of Drainage and do the unit conversion if needed
            get
            {
                // The boolean is shown as one of the two localized strings that DrainageSource
                // also lists.
                if (mSceSettings.FireDrainage)
                {
                    return FormResource.cmb_Present;
                }
                else
                {
                    return FormResource.cmb_Absent;
                }
            }
            // Add setter method to get the property of Drainage and do the unit conversion if needed
            set
            {
                // Operators.CompareString with false makes a binary, case-sensitive comparison, so
                // only an exact match of the Present text sets true. The Absent text or any other
                // string, including a differently cased Present, sets false.
                if (Operators.CompareString(value, FormResource.cmb_Present, false) == 0)
                {
                    mSceSettings.FireDrainage = true;
                }
                else
                {
                    mSceSettings.FireDrainage = false;
                }
            }
        }

        public List<string> DrainageSource
        {
            get
            {
                // Created on first read so the resource strings are looked up once; later reads
                // return the same list.
                if (mDrainageSource == null)
                {
                    mDrainageSource = new List<string> { FormResource.cmb_Present, FormResource.cmb_Absent };
                }
                return mDrainageSource;
            }
        }

        /// <summary>
        /// Raises PropertyChanged itself on a real change, so bound views update at once instead of
        /// waiting for RefreshProperties.
        /// </summary>
        public bool EstimateLatentHeat
        {
            get { return mSceSettings.FireEstimateLatentHeat; }
            set
            {
                if (mSceSettings.FireEstimateLatentHeat != value)
                {
                    mSceSettings.FireEstimateLatentHeat = value;
                    NotifyOnlyPropertyChanged("EstimateLatentHeat");
                }
            }
        }

        public bool IncludeSensibleHeat
        {
            get { return mSceSettings.FireIncludeSensibleHeat; }
            set
            {
                if (mSceSettings.FireIncludeSensibleHeat != value)
                {//must have
                    mSceSettings.FireIncludeSensibleHeat = value;
                }
            }
        }

        public double LatentHeat
        {
            // Add getter method to get the property of LatentHeat and do the unit conversion if needed
            get
            {
                // Stored in kJ/kg. With a Btu/lb display unit, a stored 232.6 shows as about 100,
                // because 1 Btu/lb is 2.326 kJ/kg.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassEnthalpy_kJkg,
                                                                    DefaultUnits.Instance.MassEnthalpyDisplayUnit,
                                                                    mSceSettings.FireLatentHeat,
                                                                    "MassEnthalpy");
            }
            // Add setter method to get the property of LatentHeat and do the unit conversion if needed
            set
            {
                double fireLatentHeat;
                fireLatentHeat = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.MassEnthalpyDisplayUnit, UnitStrings.MassEnthalpy_kJkg, value, "MassEnthalpy");
                if (Common.IsSameValue(fireLatentHeat, mSceSettings.FireLatentHeat) == false)
                {
                    mSceSettings.FireLatentHeat = fireLatentHeat;
                }
            }
        }

        //Store User Defined Composition
        public bool StorePerStepComposition
        {
            get { return mSceSettings.FireStoreStepCompositions; }
            set
            {
                if (mSceSettings.FireStoreStepCompositions != value)
                {//must have
                    mSceSettings.FireStoreStepCompositions = value;
                }
            }
        }

        //Estimate bubble rise velocity
        public bool CalculateDisengagement
        {
            // From here through the vessel flow model, each setter writes every assignment to the
            // scenario settings with no change check and no notification.
            get { return mSceSettings.FireCalculateDisengagement; }
            set
            {
                mSceSettings.FireCalculateDisengagement = value;
            }
        }

        //C0 (Bubbly)
        public double C0Bubbly
        {
            get { return mSceSettings.FireC0Bubbly; }
            set
            {
                mSceSettings.FireC0Bubbly = value;
            }
        }

        //C0 (Churn-turbulent Flow)
        public double C0ChurnTurbulent
        {
            get { return mSceSettings.FireC0ChurnTurbulent; }
            set
            {
                mSceSettings.FireC0ChurnTurbulent = value;
            }
        }

        //Flow Regime
        public string DisengagementRegime
        {
            // The regime and vessel model setters store the enum's default through
            // GetValueOrDefault when Enum returns no value.
            get { return TranslateUiStrings.DisengagementRegime.StringValue(mSceSettings.FireDisengagementRegime); }
            set
            {
                mSceSettings.FireDisengagementRegime = TranslateUiStrings.DisengagementRegime.Enum(value).GetValueOrDefault();
            }
        }

        public IEnumerable<string> DisengagementRegimes
        {
            get
            {
                // Returns the list cached by the constructor, the same reference on every read.
                return _DisengagementRegimes;
            }
        }

        //Flow model for vessel fire
        public string DisengagementVesselFlowModel
        {
            get { return TranslateUiStrings.DisengagementVesselFlowModel.StringValue(mSceSettings.FireVesselModel); }
            set
            {
                mSceSettings.FireVesselModel = TranslateUiStrings.DisengagementVesselFlowModel.Enum(value).GetValueOrDefault();
            }
        }

        public IEnumerable<string> DisengagementVesselFlowModels
        {
            get
            {
                return _DisengagementVesselFlowModels;
            }
        }
        #endregion //ScenarioPage Variables and Properties

        #region Preferences Page 
        public string ValveSizingMethod
        {
            // This is the only Preferences-page setter that notifies. It writes the enum even when
            // the value is unchanged.
            get { return TranslateUiStrings.ControlValveSizingSource.StringValue(mSceSettings.VFMassFlowCalcMethod); }
            set
            {
                mSceSettings.VFMassFlowCalcMethod = TranslateUiStrings.ControlValveSizingSource.Enum(value).GetValueOrDefault();
                NotifyOnlyPropertyChanged("ValveSizingMethod");
            }
        }


        public List<string> ValveSizingMethods
        {
            get
            {
                return TranslateUiStrings.ControlValveSizingSource.StringValues;
            }
        }

        public bool IsRigorous2Phase
        {
            get
            {
                // Stored as a plain boolean on the scenario settings, with no change check or
                // notification.
                return mSceSettings.VFIsRigorousTwoPhaseCalc;
            }
            set
            {
                mSceSettings.VFIsRigorousTwoPhaseCalc = value;
            }
        }
        #endregion //Preferences Page 

        #region Line Sizing Page
        // Add flowrate source property
        public LineRatingFlowSpec FlowRateSource
        {
            get
            {
                // The flow method enum is exposed directly, without translation to a display
                // string.
                return mLSSettings.FlowMethod;
            }
            set
            {
                mLSSettings.FlowMethod = value;
            }
        }

        public ObservableCollection<PipingProperty> PipingDefaults
        {
            // Two rows, roughness and equivalent length, come from BuildPipeDefaults; edits reach
            // the model through UpdatePipeGridItemValue, not through this property.
            get { return myPipingDefaults; }
            set
            {
                myPipingDefaults = value;
                NotifyOnlyPropertyChanged("PipingDefaults");
            }
        }

        public ObservableCollection<DefaultValuePair> MABPDefaults
        {
            // Balanced bellows and pilot back pressure rows; gridIndex 3 in UpdateGridItemValue
            // writes their edits back.
            get { return myMABPDefaults; }
            set
            {
                myMABPDefaults = value;
                NotifyOnlyPropertyChanged("MABPDefaults");
            }
        }

        public double OutAvgExitVelLim
        {
            get
            {
                // Returned with no unit conversion, unlike the piping rows, so the grid shows the
                // model's number as stored.
                return mLSSettings.OutAvgExitVelLim;
            }
            set
            {
                if (Common.IsSameValue(mLSSettings.OutAvgExitVelLim, value) == false)
                {
                    mLSSettings.OutAvgExitVelLim = value;
                }
            }
        }
        public double InMaxPressDropLim
        {
            get
            {
                return mLSSettings.InMaxPressDropLim;
            }
            set
            {
                if (Common.IsSameValue(mLSSettings.InMaxPressDropLim, value) == false)
                {
                    mLSSettings.InMaxPressDropLim = value;
                }
            }
        }
        public string HorizontalPipe
        {
            get
            {
                // The level correlation setter assigns Enum's result directly, without
                // GetValueOrDefault. The inclined and vertical correlations below follow the same
                // pattern and use the same option strings.
                return TranslateUiStrings.PressureDropCorrelation.StringValue(mLSSettings.PressureDropCorrelationLevel);
            }
            set
            {
                mLSSettings.PressureDropCorrelationLevel = TranslateUiStrings.PressureDropCorrelation.Enum(value);
            }
        }

        public List<string> HorizontalPipes
        {
            get
            {
                // Horizontal, inclined and vertical pipes all offer the PressureDropCorrelation
                // strings, fetched from StringValues on each read.
                return TranslateUiStrings.PressureDropCorrelation.StringValues;
            }
        }

        public string InclinedPipe
        {
            get
            {
                return TranslateUiStrings.PressureDropCorrelation.StringValue(mLSSettings.PressureDropCorrelationInclined);
            }
            set
            {
                mLSSettings.PressureDropCorrelationInclined = TranslateUiStrings.PressureDropCorrelation.Enum(value);
            }
        }

        public List<string> InclinedPipes
        {
            get
            {
                return TranslateUiStrings.PressureDropCorrelation.StringValues;
            }
        }

        public string VerticalPipe
        {
            get
            {
                return TranslateUiStrings.PressureDropCorrelation.StringValue(mLSSettings.PressureDropCorrelationVertical);
            }
            set
            {
                mLSSettings.PressureDropCorrelationVertical = TranslateUiStrings.PressureDropCorrelation.Enum(value);
            }
        }

        public List<string> VerticalPipes
        {
            get
            {
                return TranslateUiStrings.PressureDropCorrelation.StringValues;
            }
        }

        public List<string> FrictionFactorMethods
        {
            get
            {
                return TranslateUiStrings.FrictionFactorMethod.StringValues;
            }
        }

        public string FrictionFactorMethod
        {
            get
            {
                // Like the other line sizing selectors, the setter stores Enum's result directly
                // and does not compare it with the current value.
                return TranslateUiStrings.FrictionFactorMethod.StringValue(mLSSettings.FrictionFactorMethod);
            }
            set
            {
                mLSSettings.FrictionFactorMethod = TranslateUiStrings.FrictionFactorMethod.Enum(value);
            }
        }

        public List<string> TeeFittingLossMethods
        {
            get
            {
                return TranslateUiStrings.TeeMethod.StringValues;
            }
        }

        public string TeeFittingLossMethod
        {
            get
            {
                return TranslateUiStrings.TeeMethod.StringValue(mLSSettings.TeeMethod);
            }
            set
            {
                mLSSettings.TeeMethod = TranslateUiStrings.TeeMethod.Enum(value);
            }
        }

        public List<string> TeeFittingMillerChartExtrapolations
        {
            get
            {
                return TranslateUiStrings.TeeExtrapolationMethod.StringValues;
            }
        }

        public string TeeFittingMillerChartExtrapolation
        {
            get
            {
                return TranslateUiStrings.TeeExtrapolationMethod.StringValue(mLSSettings.TeeExtrapolationMethod);
            }
            set
            {
                mLSSettings.TeeExtrapolationMethod = TranslateUiStrings.TeeExtrapolationMethod.Enum(value);
            }
        }

        public List<string> SwageFittingLossMethods
        {
            get
            {
                return TranslateUiStrings.SwageMethod.StringValues;
            }
        }

        public string SwageFittingLossMethod
        {
            get
            {
                return TranslateUiStrings.SwageMethod.StringValue(mLSSettings.SwageMethod);
            }
            set
            {
                mLSSettings.SwageMethod = TranslateUiStrings.SwageMethod.Enum(value);
            }
        }

        public List<string> StaticHeadMethods
        {
            get
            {
                return TranslateUiStrings.StaticHeadMethod.StringValues;
            }
        }

        public string StaticHeadMethod
        {
            get
            {
                return TranslateUiStrings.StaticHeadMethod.StringValue(mLSSettings.StaticHeadMethod);
            }
            set
            {
                mLSSettings.StaticHeadMethod = TranslateUiStrings.StaticHeadMethod.Enum(value);
            }
        }

        public List<string> AccelerationMethods
        {
            get
            {
                return TranslateUiStrings.AccelerationPressureMethod.StringValues;
            }
        }

        public string AccelerationMethod
        {
            get
            {
                return TranslateUiStrings.AccelerationPressureMethod.StringValue(mLSSettings.AccelerationPressureDropMethod);
            }
            set
            {
                mLSSettings.AccelerationPressureDropMethod = TranslateUiStrings.AccelerationPressureMethod.Enum(value);
            }
        }

        public int ElementsPerPipe
        {
            get
            {
                // NumberOfCells is nullable. When it is unset, the view shows 0, and any
                // assignment, including 0, stores a value.
                return mLSSettings.NumberOfCells.GetValueOrDefault();
            }
            set
            {
                mLSSettings.NumberOfCells = value;
            }
        }

        public bool MillerAreaRatioLimited
        {
            get
            {
                return mLSSettings.TeeMillerAreaLimited;
            }
            set
            {
                mLSSettings.TeeMillerAreaLimited = value;
            }
        }

        public bool PartialBodyOnFlowArea
        {
            get
            {
                return mLSSettings.TeePartialBodyAreaOnFlow;
            }
            set
            {
                mLSSettings.TeePartialBodyAreaOnFlow = value;
            }
        }

        public List<string> TeeSwageFittingLossMethods
        {
            get
            {
                return TranslateUiStrings.TeeSwageMethod.StringValues;
            }
        }

        public string TeeSwageFittingLossMethod
        {
            get
            {
                return TranslateUiStrings.TeeSwageMethod.StringValue(mLSSettings.TeeSwageMethod);
            }
            set
            {
                mLSSettings.TeeSwageMethod = TranslateUiStrings.TeeSwageMethod.Enum(value);
            }
        }

        public double TeeSwageTransitionFactor
        {
            get
            {
                // The transition factors are written on every assignment without IsSameValue,
                // unlike the exit velocity limit and solver tolerance below.
                return mLSSettings.TeeSwageTransitionFactor;
            }
            set
            {
                mLSSettings.TeeSwageTransitionFactor = value;
            }
        }

        public double SwageTransitionFactor
        {
            get
            {
                return mLSSettings.SwageTransitionFactor;
            }
            set
            {
                mLSSettings.SwageTransitionFactor = value;
            }
        }

        public double OutExitVelLimit
        {
            get
            {
                // Returned unconverted; the view shows the number exactly as the model holds it.
                return mLSSettings.ExitVelocityLimitPercent;
            }
            set
            {
                if (Common.IsSameValue(mLSSettings.ExitVelocityLimitPercent, value) == false)
                {
                    mLSSettings.ExitVelocityLimitPercent = value;
                }
            }
        }

        public double SolverConvergenceTolerance
        {
            get
            {
                // Bound to the model's RequiredAccuracy and written only when IsSameValue reports
                // a difference.
                return mLSSettings.RequiredAccuracy;
            }
            set
            {
                if (Common.IsSameValue(mLSSettings.RequiredAccuracy, value) == false)
                {
                    mLSSettings.RequiredAccuracy = value;
                }
            }
        }
        #endregion //Line Sizing

        #region Tank Page 

        public string SelectedAPIEdition
        {
            get
            {
                // Edits TankNormalBreathingMethod through the TankNormalApiEdition strings. When
                // Enum returns no value, the enum default is stored.
                return TranslateUiStrings.TankNormalApiEdition.StringValue(mTankSettings.TankNormalBreathingMethod);
            }
            set
            {
                mTankSettings.TankNormalBreathingMethod = TranslateUiStrings.TankNormalApiEdition.Enum(value).GetValueOrDefault();
            }
        }

        public List<string> APIEditionSource
        {
            get
            {
                return TranslateUiStrings.TankNormalApiEdition.StringValues;
            }
        }

        public double DesignPress
        {
            // Add getter method to get the property of DesignPress and do the unit conversion if needed
            get
            {
                // Design pressure is stored in barG and shown in the second tank pressure display
                // unit, while the other tank pressures here use the first. The conversion kind
                // passed for all of them is "TankPressure1".
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_barG,
                                                                    DefaultUnits.Instance.TankPressureDisplayUnit2,
                                                                    mTankSettings.TankDesignPressure,
                                                                    "TankPressure1");
            }
            // Add setter method to get the property of DesignPress and do the unit conversion if needed
            set
            {
                double tankDesignPress;
                tankDesignPress = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.TankPressureDisplayUnit2,
                                                                                UnitStrings.GaugePressure_barG, value, "TankPressure1");
                if (Common.IsSameValue(tankDesignPress, mTankSettings.TankDesignPressure) == false)
                {
                    mTankSettings.TankDesignPressure = tankDesignPress;
                }
            }
        }
        //VDesignPress
        public double VDesignPress
        {
            // Add getter method to get the property of VDesignPress and do the unit conversion if needed
            get
            {
                // Design vacuum is also stored in barG but is shown in the first tank pressure
                // display unit.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_barG,
                                                                    DefaultUnits.Instance.TankPressureDisplayUnit1,
                                                                    mTankSettings.TankDesignVacuum,
                                                                    "TankPressure1");
            }
            // Add setter method to get the property of VDesignPress and do the unit conversion if needed
            set
            {
                double tankDesignVPress;
                tankDesignVPress = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.TankPressureDisplayUnit1,
                                                                                UnitStrings.GaugePressure_barG, value, "TankPressure1");
                if (Common.IsSameValue(tankDesignVPress, mTankSettings.TankDesignVacuum) == false)
                {
                    mTankSettings.TankDesignVacuum = tankDesignVPress;
                }
            }
        }
        //NormalSetPress
        public double NormalSetPress
        {
            // Add getter method to get the property of NormalSetPress and do the unit conversion if needed
            get
            {
                // Device set pressures are stored in mbarG. With a kPaG display unit, a stored 20
                // shows as 2, and entering 2 stores 20.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.TankPressure_mbarG,
                                                                    DefaultUnits.Instance.TankPressureDisplayUnit1,
                                                                    mTankSettings.TankNormalDeviceSetPressure,
                                                                    "TankPressure1"); ;
            }
            // Add setter method to get the property of NormalSetPress and do the unit conversion if needed
            set
            {
                double tankNormalSetPress;
                tankNormalSetPress = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.TankPressureDisplayUnit1,
                                                                                    UnitStrings.TankPressure_mbarG, value, "TankPressure1");
                if (Common.IsSameValue(tankNormalSetPress, mTankSettings.TankNormalDeviceSetPressure) == false)
                {
                    mTankSettings.TankNormalDeviceSetPressure = tankNormalSetPress;
                }
            }
        }

        //NormalVacuumSetPress
        public double NormalVacuumSetPress
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.TankPressure_mbarG,
                                                                    DefaultUnits.Instance.TankPressureDisplayUnit1,
                                                                    mTankSettings.TankNormalDeviceSetVacuum,
                                                                    "TankPressure1"); ;
            }
            set
            {
                double tankNormalVacuumPress;
                tankNormalVacuumPress = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.TankPressureDisplayUnit1,
                                                                                        UnitStrings.TankPressure_mbarG, value, "TankPressure1");
                if (Common.IsSameValue(tankNormalVacuumPress, mTankSettings.TankNormalDeviceSetVacuum) == false)
                {
                    mTankSettings.TankNormalDeviceSetVacuum = tankNormalVacuumPress;
                }
            }
        }

        //EmVacuumSetPress
        public double EmVacuumSetPress
        {
            get
            {
                // Reads and writes TankEmergencyDeviceSetPressure and converts it from mbarG like
                // the normal device pressures.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.TankPressure_mbarG,
                                                                    DefaultUnits.Instance.TankPressureDisplayUnit1,
                                                                    mTankSettings.TankEmergencyDeviceSetPressure,
                                                                    "TankPressure1"); ;
            }
            set
            {
                double tankEmVPress;
                tankEmVPress = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.TankPressureDisplayUnit1,
                                                                            UnitStrings.TankPressure_mbarG, value, "TankPressure1");
                if (Common.IsSameValue(tankEmVPress, mTankSettings.TankEmergencyDeviceSetPressure) == false)
                {
                    mTankSettings.TankEmergencyDeviceSetPressure = tankEmVPress;
                }
            }
        }

        #endregion

        /// <summary>
        /// Fills each grid collection only if it is null, taking row labels from resources and
        /// starting values from the models. The labels also serve as keys: UpdateGridItemValue
        /// compares them to choose which model field to write, so the rows added here and that
        /// method's comparisons must use the same resource strings.
        /// </summary>
        private void BuildGrids()
        {
            if (OPDefaults == null)
            {
                // Assigning through the property raises PropertyChanged while the collection is
                // still empty; the rows added next arrive through the collection's own change
                // events.
                OPDefaults = new ObservableCollection<DefaultValuePair>();
                // Singel Valve              
                DefaultValuePair pair = new DefaultValuePair(FormResource.lbl_SingleValve,
                                                                mPSVSettings.SingleValveOverpressurePct);
                // Rows are added in display order: single valve, multiple valve, fire.
                OPDefaults.Add(pair);
                // Multi Valve
                DefaultValuePair multiVpair = new DefaultValuePair(FormResource.lbl_MultiValve,
                                                                mPSVSettings.MultipleValveOverpressurePct);
                OPDefaults.Add(multiVpair);
                // Fire
                DefaultValuePair firePair = new DefaultValuePair(FormResource.lbl_Fire,
                                                                mPSVSettings.FireOverpressurePct);
                OPDefaults.Add(firePair);
            }

            if (VaporizedPcts == null)
            {
                VaporizedPcts = new ObservableCollection<DefaultValuePair>();

                // The doubles are copied into the rows, so later edits reach the model only
                // through UpdateGridItemValue.
                DefaultValuePair initPair = new DefaultValuePair(FormResource.lbl_Initial,
                                                                    mSceSettings.FireLatentHeatInitialPct);
                VaporizedPcts.Add(initPair);

                DefaultValuePair fpair = new DefaultValuePair(FormResource.lbl_Final,
                                                                mSceSettings.FireLatentHeatFinalPct);
                VaporizedPcts.Add(fpair);
            }

            if (CoeffCs == null)
            {
                CoeffCs = new ObservableCollection<DefaultValuePair>();

                DefaultValuePair sts = new DefaultValuePair(FormResource.rb_TFST,
                                                                mSceSettings.TRCoefficientShellToTube);
                CoeffCs.Add(sts);

                DefaultValuePair tos = new DefaultValuePair(FormResource.rb_TFTS,
                                                                mSceSettings.TRCoefficientTubeToShell);
                CoeffCs.Add(tos);
            }
            #region Tank MABP

            // These back pressure rows take their values from the PSV settings. Only the balanced
            // bellows and pilot rows are added.
            if (MABPDefaults == null)
            {
                MABPDefaults = new ObservableCollection<DefaultValuePair>();

                DefaultValuePair bbpsvPair = new DefaultValuePair(FormResource.lbl_bbPSV,
                                                                    mPSVSettings.MaxBackPress_BalBellow);
                MABPDefaults.Add(bbpsvPair);

                DefaultValuePair popsvPair = new DefaultValuePair(FormResource.lbl_poPSV,
                                                                    mPSVSettings.MaxBackPress_Pilot);
                MABPDefaults.Add(popsvPair);
            }
            #endregion //Tank MABP
        }

        /// <summary>
        /// Builds the two piping rows once and converts stored inlet and outlet values into display
        /// units. The row text carries the display unit in parentheses: a label "Roughness" with a
        /// display unit of mm becomes "Roughness (mm)".
        /// </summary>
        private void BuildPipeDefaults()
        {
            if (PipingDefaults == null)
            {
                PipingDefaults = new ObservableCollection<PipingProperty>();

                string roughText = string.Format("{0} ({1})", FormResource.lbl_PipeRough, DefaultUnits.Instance.SmallLengthDisplayUnit);

                var roughProp = new PipingProperty(roughText);
                // UpdatePipeGridItemValue tests this tag, not the localized label, so the literal
                // here must match the one there.
                roughProp.Tag = "roughness";
                // Roughness is stored in inches. With a mm display unit, a stored 0.002 shows as
                // 0.0508.
                roughProp.InletValue = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, DefaultUnits.Instance.SmallLengthDisplayUnit, mLSSettings.InRoughness, "SmallLength");
                roughProp.OutletValue = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, DefaultUnits.Instance.SmallLengthDisplayUnit, mLSSettings.OutRoughness, "SmallLength");
                PipingDefaults.Add(roughProp);

                string equLenText = string.Format("{0} ({1})", FormResource.PSVEquivalentLength, DefaultUnits.Instance.LengthDisplayUnit);
                var equLenProp = new PipingProperty(equLenText);
                equLenProp.Tag = "length";
                // Equivalent lengths convert from their own stored UOM fields, so inlet and outlet
                // can be held in different units.
                equLenProp.InletValue = UnitConversion.ConvertToDefaultDisplayValue(mLSSettings.InEquivLengthUOM, DefaultUnits.Instance.LengthDisplayUnit, mLSSettings.InEquivLength, "Length");
                equLenProp.OutletValue = UnitConversion.ConvertToDefaultDisplayValue(mLSSettings.OutEquivLengthUOM, DefaultUnits.Instance.LengthDisplayUnit, mLSSettings.OutEquivLength, "Length");
                PipingDefaults.Add(equLenProp);
            }
        }



        /// <summary>
        /// Sends an edited grid value to one model field. gridIndex picks the grid (0 overpressure,
        /// 1 vaporized percentages, 2 coefficients, 3 back pressures), and a comparison of the row
        /// label with resource strings picks the field. An unknown index, or a label that matches
        /// no branch, writes nothing. The DefaultValuePair itself is not changed here; the caller
        /// passes the new number separately.
        /// </summary>
        public void UpdateGridItemValue(DefaultValuePair pair, double newPercentage, int gridIndex)
        {
            switch (gridIndex)
            {
                case 0: //overpressurePage
                    // Plain string equality on the label means a row matches only while its label
                    // is exactly the resource text used to build it.
                    if (pair.Label == FormResource.lbl_SingleValve)
                    {
                        mPSVSettings.SingleValveOverpressurePct = newPercentage;
                    }
                    else if (pair.Label == FormResource.lbl_MultiValve)
                    {
                        mPSVSettings.MultipleValveOverpressurePct = newPercentage;
                    }
                    else if (pair.Label == FormResource.lbl_Fire)
                    {
                        mPSVSettings.FireOverpressurePct = newPercentage;
                    }
                    break;
                case 1: //scePage
                    if (pair.Label == FormResource.lbl_Initial)
                    {
                        mSceSettings.FireLatentHeatInitialPct = newPercentage;
                    }
                    else if (pair.Label == FormResource.lbl_Final)
                    {
                        mSceSettings.FireLatentHeatFinalPct = newPercentage;
                    }
                    break;
                case 2: //coeffPage
                    if (pair.Label == FormResource.rb_TFST)
                    {
                        mSceSettings.TRCoefficientShellToTube = newPercentage;
                    }
                    else if (pair.Label == FormResource.rb_TFTS)
                    {
                        mSceSettings.TRCoefficientTubeToShell = newPercentage;
                    }
                    break;
                #region tankpage
                case 3: //tankPage
                    if (pair.Label == FormResource.lbl_conPSV)
                    {
                        mPSVSettings.MaxBackPress_Conventional = newPercentage;
                    }
                    else if (pair.Label == FormResource.lbl_bbPSV)
                    {
                        mPSVSettings.MaxBackPress_BalBellow = newPercentage;
                    }
                    else if (pair.Label == FormResource.lbl_poPSV)
                    {
                        mPSVSettings.MaxBackPress_Pilot = newPercentage;
                    }
                    break;
                #endregion //tankpage
                default:
                    break;
            }
        }

        /// <summary>
        /// Writes an edited piping cell back to the model. The row's Tag chooses the field, and the
        /// column comes from tag after ToLower, so "Inlet" and "INLET" both match. The display
        /// value is converted back to the stored unit: inches for roughness, and each side's own
        /// UOM for equivalent length. tag must be non-null because ToLower is called on it. An
        /// unrecognised row tag or column writes nothing.
        /// </summary>
        public void UpdatePipeGridItemValue(PipingProperty pair, double newValue, string tag)
        {
            if (pair.Tag == "roughness")
            {
                if (tag.ToLower() == "inlet")
                {
                    mLSSettings.InRoughness = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.SmallLengthDisplayUnit, UnitStrings.SmallLength_in, newValue, "SmallLength");
                    return;
                }
                else if (tag.ToLower() == "outlet")
                {
                    mLSSettings.OutRoughness = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.SmallLengthDisplayUnit, UnitStrings.SmallLength_in, newValue, "SmallLength");
                    return;
                }

            }
            else if (pair.Tag == "length")
            {
                // Converts back into InEquivLengthUOM or OutEquivLengthUOM, the same units
                // BuildPipeDefaults converted from when it built the row.
                if (tag.ToLower() == "inlet")
                {
                    mLSSettings.InEquivLength = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.LengthDisplayUnit, mLSSettings.InEquivLengthUOM, newValue, "Length");
                    return;
                }
                else if (tag.ToLower() == "outlet")
                {
                    mLSSettings.OutEquivLength = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.LengthDisplayUnit, mLSSettings.OutEquivLengthUOM, newValue, "Length");
                    return;
                }
            }
        }

        #region Refresh Functions

        /// <summary>
        /// Discards and rebuilds the grids so their rows show newly loaded model values. Each
        /// non-empty collection is cleared first, so views still holding it see it empty, and is
        /// then set to null through its notifying property. A collection that exists but is already
        /// empty is neither cleared nor nulled, and because the builders fill only null
        /// collections, it stays empty.
        /// </summary>
        private void RefreshGrids()
        {
            if (OPDefaults != null && OPDefaults.Count > 0)
            {
                OPDefaults.Clear();
                OPDefaults = null;
            }

            if (MABPDefaults != null && MABPDefaults.Count > 0)
            {
                MABPDefaults.Clear();
                MABPDefaults = null;
            }

            if (VaporizedPcts != null && VaporizedPcts.Count > 0)
            {
                VaporizedPcts.Clear();
                VaporizedPcts = null;
            }

            if (CoeffCs != null && CoeffCs.Count > 0)
            {
                CoeffCs.Clear();
                CoeffCs = null;
            }

            if (PipingDefaults != null && PipingDefaults.Count > 0)
            {
                PipingDefaults.Clear();
                PipingDefaults = null;
            }

            // Runs whether or not any collection was discarded; the builders leave non-null
            // collections as they are.
            BuildGrids();
            BuildPipeDefaults();
        }

        /// <summary>
        /// Raises PropertyChanged for each listed scalar property so the view re-reads it from the
        /// models. This matters because the getters read the models directly and most setters do
        /// not notify.
        /// </summary>
        private void RefreshProperties()
        {
            NotifyOnlyPropertyChanged("IfWarning");
            NotifyOnlyPropertyChanged("RatedFlowPercentage");

            NotifyOnlyPropertyChanged("BarometricPress");
            NotifyOnlyPropertyChanged("SuperImpConstBackPress");
            NotifyOnlyPropertyChanged("SuperImpVarBackPress");
            NotifyOnlyPropertyChanged("BuiltUpBackpressureSource");
            NotifyOnlyPropertyChanged("BuiltupBackPress");

            NotifyOnlyPropertyChanged("RelievingTempSetting");
            NotifyOnlyPropertyChanged("ValveSizingMethod");

            NotifyOnlyPropertyChanged("LatentHeat");
            NotifyOnlyPropertyChanged("IncludeSensibleHeat");
            NotifyOnlyPropertyChanged("EstimateLatentHeat");
            NotifyOnlyPropertyChanged("Drainage");
            NotifyOnlyPropertyChanged("MaxFlameHeight");
            NotifyOnlyPropertyChanged("AdditionalAreaPct");
            NotifyOnlyPropertyChanged("MaxWallTemp");

            NotifyOnlyPropertyChanged("FlowRateSource");
            NotifyOnlyPropertyChanged("OutAvgVelLimit");
            NotifyOnlyPropertyChanged("OutAvgExitVelLim");
            NotifyOnlyPropertyChanged("InMaxPressDropLim");

            NotifyOnlyPropertyChanged("SelectedAPIEdition");
            NotifyOnlyPropertyChanged("DesignPress");
            NotifyOnlyPropertyChanged("VDesignPress");
            NotifyOnlyPropertyChanged("NormalSetPress");
            NotifyOnlyPropertyChanged("NormalVacuumSetPress");
            NotifyOnlyPropertyChanged("EmVacuumSetPress");

            NotifyOnlyPropertyChanged("CpCvSelection");
            NotifyOnlyPropertyChanged("HorizontalPipe");
            NotifyOnlyPropertyChanged("InclinedPipe");
            NotifyOnlyPropertyChanged("VerticalPipe");
            NotifyOnlyPropertyChanged("FrictionFactorMethod");
            NotifyOnlyPropertyChanged("TeeFittingLossMethod");

            NotifyOnlyPropertyChanged("TeeFittingMillerChartExtrapolation");
            NotifyOnlyPropertyChanged("SwageFittingLossMethod");
            NotifyOnlyPropertyChanged("StaticHeadMethod");
            NotifyOnlyPropertyChanged("AccelerationMethod");
            NotifyOnlyPropertyChanged("ElementsPerPipe");
            NotifyOnlyPropertyChanged("MillerAreaRatioLimited");
            NotifyOnlyPropertyChanged("PartialBodyOnFlowArea");
            NotifyOnlyPropertyChanged("TeeSwageFittingLossMethod");
            NotifyOnlyPropertyChanged("TeeSwageTransitionFactor");
            NotifyOnlyPropertyChanged("SwageTransitionFactor");
            NotifyOnlyPropertyChanged("OutExitVelLimit");
            NotifyOnlyPropertyChanged("SolverConvergenceTolerance");

            NotifyOnlyPropertyChanged("WettedAreaExponent");
            NotifyOnlyPropertyChanged("IsAPI526e5");
            NotifyOnlyPropertyChanged("IsAPI526e7");
            NotifyOnlyPropertyChanged("IsRigorous2Phase");
            NotifyOnlyPropertyChanged("StorePerStepComposition");
            NotifyOnlyPropertyChanged("CalculateDisengagement");

            NotifyOnlyPropertyChanged("DisengagementRegime");
            NotifyOnlyPropertyChanged("DisengagementVesselFlowModel");
            NotifyOnlyPropertyChanged("C0Bubbly");
            NotifyOnlyPropertyChanged("C0ChurnTurbulent");
            NotifyOnlyPropertyChanged("IsAPI520Pt1E9");
            NotifyOnlyPropertyChanged("IsAPI520Pt1E10");


        }

        /// <summary>
        /// Handles a loaded preferences file in a fixed order. The orifice settings'
        /// OnSettingsLoaded runs first, then the grids and bindings are refreshed from the models,
        /// then the PSV settings' OnSettingsLoaded runs, and last the messenger gets the design
        /// code string and refreshes the UI. Initialize must have run before this, since it assigns
        /// mOrificeSettings and mPSVSettings, which are otherwise null.
        /// </summary>
        public void OnPrfFileLoaded()
        {
            mOrificeSettings.OnSettingsLoaded();
            RefreshGrids();
            RefreshProperties();
            mPSVSettings.OnSettingsLoaded();
            // The messenger is resolved from the container on each call rather than kept in a
            // field.
            var messager = uContainer.Resolve<IPSVMessager>();
            // The design code is read after mPSVSettings.OnSettingsLoaded, so the messenger gets
            // the value as it stands after that call.
            messager.PSVDefaultDesignCodeString = TranslateUiStrings.SystemDesignCode.StringValue(mPSVSettings.DesignCode);
            messager.PSVRefreshUI();
        }

        #endregion //Refresh Functions
    }
}

/*
 * Exposes one storage tank's data from a PSV case to a UI, mostly as properties that read and
 * write a TankModel field by field. Initialize must run before any model-backed property is read:
 * it loads the model by key, records the host type and sets the node key, and until then the model
 * is null, so those getters throw NullReferenceException. Some properties add behaviour:
 * insulation values are converted between the model's stored unit and the default display unit,
 * device types are translated to display strings, and empty names are shown as str_Empty. The
 * stream choice depends on the host: for LANROVEX, OverrideStream writes flags and a stream path
 * through CxsCaseHelper.MyDataProvider and may open a chooser dialog, then raises
 * UpdateHostStream. The owner calls the public Notify and On methods to refresh properties whose
 * setters do not raise change notification.
 */
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.Infrastructure;
using Microsoft.VisualBasic;
using System.Threading;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using PSVSizingEngine;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.Hydraulics.Framework;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class PSVTankViewModel : BaseViewModel
	{
        /// <summary>
        /// The single model instance behind every model-backed property; mPSVTankModel and
        /// PSVTankModel both return it, and it is assigned only in Initialize.
        /// </summary>
        private TankModel _mPSVTankModel;
        /// <summary>
        /// Set by Initialize and replaced by the model's Datapath whenever TankName changes;
        /// OverrideStream builds its host parameter paths from it.
        /// </summary>
        private string _tankNodeKey;
        /// <summary>
        /// Nothing in this class sets it back to false, so once a lookup finds no model the flag
        /// stays true, even if a later Initialize loads one.
        /// </summary>
        private bool _isTankModelNothing = false;
        /// <summary>
        /// Host type resolved from IPSVMessager in Initialize; it is compared case-sensitively with
        /// "LANROVEX" to choose host-specific behaviour.
        /// </summary>
        private string _host;

        virtual protected TankModel mPSVTankModel
        {
            get
            {
                return _mPSVTankModel;
            }
            // Synchronized on an instance member locks this object while the setter runs; the
            // getter takes no lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _mPSVTankModel = value;
            }
        }

        public bool RequireInsulationInputs
        {
            get
            {
                bool returnValue;
                // The double is compared exactly with 0, so only an InsRatio of exactly zero hides
                // the insulation inputs; for example, 0.0 gives false and 0.05 gives true.
                // OnInsulationFractionChanged must be called to refresh bindings, because
                // InsRatio's setter raises no notification.
                if (mPSVTankModel.InsRatio.Equals(0))
                {
                    returnValue = false;
                }
                else
                {
                    returnValue = true;
                }
                return returnValue;
            }
        }
        public string TankName
        {
            get { return mPSVTankModel.TankName; }
            set
            {
                // Null and empty are mapped to the same string, so changing null to "" or back is
                // not treated as a change and raises no notification.
                if (string.CompareOrdinal(value ?? string.Empty, mPSVTankModel.TankName ?? string.Empty) != 0)
                {
                    mPSVTankModel.TankName = value;
                    // The node key is read from Datapath after the new name is stored, so later
                    // host paths use whatever path the model reports after the rename.
                    _tankNodeKey = mPSVTankModel.Datapath;
                    NotifyOnlyPropertyChanged("TankName");
                }
            }
        }

        /// <summary>
        /// Set by Initialize together with the model lookup; assigning TankKey later does not
        /// reload the model.
        /// </summary>
        private PsvKey _tankKey;
        public PsvKey TankKey { get { return _tankKey; } set { _tankKey = value; } }

        public string TankNotes
        {
            get { return PSVTankModel.TankNotes; }
            set { PSVTankModel.TankNotes = value; }
        }
        #region Constructor

        public PSVTankViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // The order of this list defines CalcCodeAsIndex: index 0 is the 650 code and index 1
            // is the 620 code.
            _TankDesignCode = new List<string> { FormResource.TankCalcCode650, FormResource.TankCalcCode620 };
            _TankTypesSource = new List<string>()
            {
                FormResource.Tank_TypeHorizontal,
                FormResource.Tank_TypeSphere,
                FormResource.Tank_TypeVertHead,
                FormResource.Tank_TypeVertNoHead
            };
            _API2000EditionSource = new List<string>()
            {
                FormResource.tank_NormAPI2000Ed6,
                FormResource.tank_NormAPI2000Ed7,
                FormResource.tank_NormAPI2000Ed7a
            };
            // The device-type sources come from the translation tables that NormDevType and
            // EmergDevType also use. This keeps the dropdown strings and the setter lookups
            // consistent.
            _NormDevTypeSource = TranslateUiStrings.NormalBreathingDevice.StringValues;
            _EmergDevTypeSource = TranslateUiStrings.EmergencyTankDevice.StringValues;
        }
        #endregion

        #region Property
        /// <summary>
        /// A pass-through with no change notification, unlike TankName and Coeff_F_Calculate.
        /// </summary>
        public double AreaFractionNotContained
        {
            get
            {
                return PSVTankModel.AreaFractionNotContained;
            }
            set
            {

                PSVTankModel.AreaFractionNotContained = value;
            }
        }

        public TankNormalAPIEditionEnum NormalAPIEdition
        {
            get { return PSVTankModel.NormalAPIEdition; }
            set
            {
                // The model is written only when the edition actually differs; no notification is
                // raised either way.
                if (PSVTankModel.NormalAPIEdition != value)
                {
                    PSVTankModel.NormalAPIEdition = value;
                }
            }
        }


        public bool IsVolatileLiquid
        {
            get { return PSVTankModel.IsVolatileLiquid; }
            set { PSVTankModel.IsVolatileLiquid = value; }
        }

        private string Host
        {
            get { return _host; }
            set { _host = value; }
        }

        public string ProductStream
        {
            get
            {
                string returnValue;
                // string.Equals is ordinal and case-sensitive, so only the exact "LANROVEX" gets
                // the LanroVex label; a null or different host gets the HYSYS label.
                if (string.Equals(Host, "LANROVEX"))
                {
                    returnValue = FormResource.lbl_LanroVexStream;
                }
                else
                {
                    returnValue = FormResource.lbl_HYSYSStream;
                }
                return returnValue;
            }
            // The label depends only on the host, so values assigned here are discarded.
            set { }
        }
        #endregion

        #region Public Methods

        public void Initialize(string nodeKey, PsvKey tankkey,  IPsvCase PSVCase)
        {
            // The base Initialize runs first, before any state of this class is set.
            Initialize();

            _tankNodeKey = nodeKey;
            _tankKey = tankkey;
            // The cast passes a null result through, but throws InvalidCastException if the case
            // returns a model of another type.
            mPSVTankModel = (TankModel)PSVCase.GetStorageTankModel(tankkey);

            // A null model is only recorded, not rejected, so callers must check
            // IsTankModelNothing before they use the model-backed properties.
            if (Information.IsNothing(mPSVTankModel))
            {
                _isTankModelNothing = true;
            }

            // The host is resolved even when no model was found, so ProductStream still works in
            // that case.
            Host = uContainer.Resolve<IPSVMessager>().PSVHostType;
        }

        public bool IsTankModelNothing
        {
            get
            {
                return _isTankModelNothing;
            }
        }

        public string TankNodeKey
        {
            get
            {
                return _tankNodeKey;
            }
        }

        public double AtmPress
        {
            get { return mPSVTankModel.AtmPress; }
            set { mPSVTankModel.AtmPress = value; }
        }

        public double CalcArea
        {
            get { return mPSVTankModel.CalcArea; }
            set { mPSVTankModel.CalcArea = value; }
        }

        public int CalcCodeAsIndex
        {
            // The model's enum is turned into its display string, and that string is looked up in
            // TankDesignCode. A code whose string is not in the list gives -1.
            get { return TankDesignCode.IndexOf(TranslateUiStrings.StorageTankCalcCode.StringValue(mPSVTankModel.CalcCode)); }
            // The setter indexes the list directly. For example, 1 picks the 620 string and stores
            // its enum, while -1 or 2 throws ArgumentOutOfRangeException.
            set { mPSVTankModel.CalcCode = TranslateUiStrings.StorageTankCalcCode.Enum(TankDesignCode[value]); }
        }

        public double CalcHeatInput
        {
            get { return mPSVTankModel.CalcHeatInput; }
            set { mPSVTankModel.CalcHeatInput = value; }
        }

        public double CalcRelFlow
        {
            get { return mPSVTankModel.CalcRelFlow; }
            set { mPSVTankModel.CalcRelFlow = value; }
        }

        public double Coeff_F
        {
            get { return mPSVTankModel.Coeff_F; }
            set { mPSVTankModel.Coeff_F = value; }
        }

        public bool Coeff_F_Calculate
        {
            get { return mPSVTankModel.Coeff_F_Calculate; }
            set
            {
                mPSVTankModel.Coeff_F_Calculate = value;
                // Unlike most pass-throughs, this one raises change notification, so views that
                // depend on whether Coeff_F is calculated can refresh.
                NotifyPropertyChanged("Coeff_F_Calculate");
            }
        }

        public double DesPress
        {
            get { return mPSVTankModel.DesPress; }
            set { mPSVTankModel.DesPress = value; }
        }

        public double Diameter
        {
            get { return mPSVTankModel.Diameter; }
            set { mPSVTankModel.Diameter = value; }
        }

        public double EmergDevGasMolWeight
        {
            get { return mPSVTankModel.EmergDevGasMolWeight; }
            set { mPSVTankModel.EmergDevGasMolWeight = value; }
        }

        public double EmergDevGasTemp
        {
            get { return mPSVTankModel.EmergDevGasTemp; }
            set { mPSVTankModel.EmergDevGasTemp = value; }
        }

        public double EmergDevSetPress
        {
            get { return mPSVTankModel.EmergDevSetPress; }
            set { mPSVTankModel.EmergDevSetPress = value; }
        }

        public double EmergOutArea
        {
            get { return mPSVTankModel.EmergOutArea; }
            set { mPSVTankModel.EmergOutArea = value; }
        }

        public double EmergOutSize
        {
            get { return mPSVTankModel.EmergOutSize; }
            set { mPSVTankModel.EmergOutSize = value; }
        }

        public string EmergDevType
        {
            get
            {
                return TranslateUiStrings.StorageTankVentDevice.StringValue(mPSVTankModel.EmergDevType);
            }
            set
            {
                StorageTankVentDevice? status;
                // The translation returns null for a string it does not know. In that case the
                // model keeps its current device type, and no exception is thrown.
                status = TranslateUiStrings.StorageTankVentDevice.Enum(value);
                if (status != null)
                    mPSVTankModel.EmergDevType = (StorageTankVentDevice)status;
            }
        }

        /// <summary>
        /// Reads and writes the enum directly, with no string translation.
        /// </summary>
        public StorageTankVentDevice EmergDevTypeAsEnum
        {
            get { return mPSVTankModel.EmergDevType; }
            set { mPSVTankModel.EmergDevType = value; }
        }

        public string EmergName
        {
            get
            {
                string returnValue;
                // Null or empty names are shown as the str_Empty resource. The setter stores the
                // raw value, so setting null reads back as str_Empty.
                if (String.IsNullOrEmpty(mPSVTankModel.EmergName))
                {
                    returnValue = FormResource.str_Empty;
                }
                else
                {
                    returnValue = mPSVTankModel.EmergName;
                }
                return returnValue;
            }
            set { mPSVTankModel.EmergName = value; }
        }

        public bool EmergVent
        {
            get { return mPSVTankModel.EmergVent; }
            set { mPSVTankModel.EmergVent = value; }
        }

        public double EvaporRate
        {
            get { return mPSVTankModel.EvaporRate; }
            set { mPSVTankModel.EvaporRate = value; }
        }

        public double FlameHeight
        {
            get { return mPSVTankModel.FlameHeight; }
            set { mPSVTankModel.FlameHeight = value; }
        }

        public double FluidLatHeat
        {
            get { return mPSVTankModel.FluidLatHeat; }
            set { mPSVTankModel.FluidLatHeat = value; }
        }

        public double Height
        {
            get { return mPSVTankModel.Height; }
            set { mPSVTankModel.Height = value; }
        }

        public double InBreathing
        {
            get { return mPSVTankModel.InBreathing; }
            set { mPSVTankModel.InBreathing = value; }
        }

        public double InFlow
        {
            get { return mPSVTankModel.InFlow; }
            set { mPSVTankModel.InFlow = value; }
        }


        public double InitialTemp
        {
            get { return mPSVTankModel.InitialTemp; }
            set { mPSVTankModel.InitialTemp = value; }
        }

        public double FinalTemp
        {
            get { return mPSVTankModel.FinalTemp; }
            set { mPSVTankModel.FinalTemp = value; }
        }

        public double InsRatio
        {
            get { return mPSVTankModel.InsRatio; }
            set { mPSVTankModel.InsRatio = value; }
        }

        public double InsThermCond
        {
            get
            {
                // The stored value is in the model's own unit (UOMInsThermCond) and is converted
                // to the current default display unit for showing.
                return UnitConversion.ConvertToDefaultDisplayValue(mPSVTankModel.UOMInsThermCond, DefaultUnits.Instance.ThermalCondDisplayUnit, mPSVTankModel.InsThermCond, "ThermalCond");
            }
            set
            {
                // The arguments are the reverse of the getter's, converting from the display unit
                // back to the model's unit. The value is written only when IsSameValue says it
                // differs, so a display round trip does not rewrite an unchanged value.
                double fromValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.ThermalCondDisplayUnit, mPSVTankModel.UOMInsThermCond, value, "ThermalCond");
                if (Common.IsSameValue(fromValue, mPSVTankModel.InsThermCond) == false)
                {
                    mPSVTankModel.InsThermCond = fromValue;
                }
            }
        }

        public double InsThermCondFire
        {
            get
            {
                // Follows the InsThermCond pattern, but reads and writes the fire-case value
                // InsThermCondFire.
                return UnitConversion.ConvertToDefaultDisplayValue(mPSVTankModel.UOMInsThermCond, DefaultUnits.Instance.ThermalCondDisplayUnit, mPSVTankModel.InsThermCondFire, "ThermalCond");
            }
            set
            {
                double fromValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.ThermalCondDisplayUnit, mPSVTankModel.UOMInsThermCond, value, "ThermalCond");
                if (Common.IsSameValue(fromValue, mPSVTankModel.InsThermCondFire) == false)
                {
                    mPSVTankModel.InsThermCondFire = fromValue;
                }
            }
        }

        public double InsThk
        {
            get
            {
                // The same display and stored conversion as InsThermCond, using the small-length
                // unit category.
                return UnitConversion.ConvertToDefaultDisplayValue(mPSVTankModel.UOMInsThk, DefaultUnits.Instance.SmallLengthDisplayUnit, mPSVTankModel.InsThk, "SmallLength");
            }
            set
            {
                double fromValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.SmallLengthDisplayUnit, mPSVTankModel.UOMInsThk, value, "SmallLength");
                if (Common.IsSameValue(fromValue, mPSVTankModel.InsThk) == false)
                {
                    mPSVTankModel.InsThk = fromValue;
                }
            }
        }

        public LatitudeEnum Latitude
        {
            get { return mPSVTankModel.Latitude; }
            set { mPSVTankModel.Latitude = value; }
        }

        public string NormDevName
        {
            get
            {
                string returnValue;
                // Empty handling is the same as EmergName: null or empty is shown as str_Empty.
                if (String.IsNullOrEmpty(mPSVTankModel.NormDevName))
                {
                    returnValue = FormResource.str_Empty;
                }
                else
                {
                    returnValue = mPSVTankModel.NormDevName;
                }
                return returnValue;
            }
            set { mPSVTankModel.NormDevName = value; }
        }

        public string NormDevType
        {
            get
            {
                return TranslateUiStrings.StorageTankVentDevice.StringValue(mPSVTankModel.NormDevType);
            }
            set
            {
                StorageTankVentDevice? status;
                // As with EmergDevType, a string that does not translate leaves the normal device
                // type unchanged.
                status = TranslateUiStrings.StorageTankVentDevice.Enum(value);
                if (status != null)
                    mPSVTankModel.NormDevType = (StorageTankVentDevice)status;
            }
        }

        public StorageTankVentDevice NormDevTypeAsEnum
        {
            get { return mPSVTankModel.NormDevType; }
            set { mPSVTankModel.NormDevType = value; }
        }

        public double NormDevSetPress
        {
            get { return mPSVTankModel.NormDevSetPress; }
            set { mPSVTankModel.NormDevSetPress = value; }
        }

        public double NormDevSetVacPress
        {
            get { return mPSVTankModel.NormDevSetVacPress; }
            set { mPSVTankModel.NormDevSetVacPress = value; }
        }

        public double NormInArea
        {
            get { return mPSVTankModel.NormInArea; }
            set { mPSVTankModel.NormInArea = value; }
        }

        public double NormInSize
        {
            get { return mPSVTankModel.NormInSize; }
            set { mPSVTankModel.NormInSize = value; }
        }

        public double NormOutArea
        {
            get { return mPSVTankModel.NormOutArea; }
            set { mPSVTankModel.NormOutArea = value; }
        }

        public double NormOutSize
        {
            get { return mPSVTankModel.NormOutSize; }
            set { mPSVTankModel.NormOutSize = value; }
        }

        public bool NormVent
        {
            get { return mPSVTankModel.NormVent; }
            set { mPSVTankModel.NormVent = value; }
        }

        public double OperPress
        {
            get { return mPSVTankModel.OperPress; }
            set { mPSVTankModel.OperPress = value; }
        }

        public double OutBreathing
        {
            get { return mPSVTankModel.OutBreathing; }
            set { mPSVTankModel.OutBreathing = value; }
        }

        public double OutFlow
        {
            get { return mPSVTankModel.OutFlow; }
            set { mPSVTankModel.OutFlow = value; }
        }

        public PSVMessage.MessageLevelEnum TankMessageLevel
        {
            get
            {
                // Read-only. NotifyTankMessagesPropertyChanged refreshes it together with
                // TankMessages.
                return (mPSVTankModel.TankMessageLevel);
            }
        }

        public string TankMessages
        {
            get
            {
                return (mPSVTankModel.TankMessages);
            }
        }

        public VesselTypeEnum TankType
        {
            get { return mPSVTankModel.TankType; }
            set
            {
                VesselTypeEnum oldValue = mPSVTankModel.TankType;
                // The model is written only for a new value that is a defined VesselTypeEnum
                // member, so an out-of-range integer cast to the enum is ignored.
                if (value != oldValue && Enum.IsDefined(typeof(VesselTypeEnum), value))
                {
                    mPSVTankModel.TankType = value;
                }
            }
        }


        public double ThermInBreath
        {
            get { return mPSVTankModel.ThermInBreath; }
            set { mPSVTankModel.ThermInBreath = value; }
        }

        public double ThermOutBreath
        {
            get { return mPSVTankModel.ThermOutBreath; }
            set { mPSVTankModel.ThermOutBreath = value; }
        }

        public double TotInBreathing
        {
            get { return mPSVTankModel.TotInBreathing; }
            set { mPSVTankModel.TotInBreathing = value; }
        }

        public double TotOutBreathing
        {
            get { return mPSVTankModel.TotOutBreathing; }
            set { mPSVTankModel.TotOutBreathing = value; }
        }

        public RelVapPressEnum VapPress
        {
            get { return mPSVTankModel.VapPress; }
            set { mPSVTankModel.VapPress = value; }
        }

        public double VapSpaceMolWeight
        {
            get { return mPSVTankModel.VapSpaceMolWeight; }
            set { mPSVTankModel.VapSpaceMolWeight = value; }
        }

        public double VesselElevation
        {
            get { return mPSVTankModel.VesselElevation; }
            set { mPSVTankModel.VesselElevation = value; }
        }

        /// <summary>
        /// The getter reads the model's UsePropertyPackage flag. For the LANROVEX host, the setter
        /// also writes the "use reference stream" flag to the host. When the flag is switched on,
        /// it asks the user to choose a stream.
        /// </summary>
        public bool OverrideStream
        {
            get
            {
                return mPSVTankModel.UsePropertyPackage;
            }
            set
            {
                // Only the LANROVEX host stores this flag and the chosen stream path through the
                // data provider. Other hosts only update the model, further down.
                if (string.Equals(Host, "LANROVEX"))
                {
                    // The flag parameter path is the tank's node key with the use-reference-stream
                    // navigation name appended.
                    string strHostParam = TankNodeKey + "." + PSVNavigationStrings.TankUseRefStream;
                    Int32 hostValueValue;

                    if (value == true)
                    {
                        hostValueValue = 1;
                    }
                    else
                    {
                        hostValueValue = 0;
                    }
                    // The flag is written to the host before the dialog opens. This is why a
                    // cancelled dialog has to write 0 back further down.
                    CxsCaseHelper.MyDataProvider.BatchSet(strHostParam, "value", null, hostValueValue);
                    if (hostValueValue == 1)
                    {
                        //When Use Reference Stream is checked, open the Reference Stream chooser dialog
                        if (!String.IsNullOrEmpty(TankNodeKey))
                        {
                            IPSVMessager messager = uContainer.Resolve<IPSVMessager>();
                            if (!Information.IsNothing(messager))
                            {

                                // An empty result means no stream was chosen.
                                string caseName = messager.ShowSelectReferenceStreamDialog("Plant");

                                if (!String.IsNullOrEmpty(caseName))
                                {
                                    // The host is asked for the chosen stream's id, which is then
                                    // combined into a path relative to the tank's scenario.
                                    var newStreamID = CxsCaseHelper.MyDataProvider.BatchGet(caseName, "id", null);
                                    string strStreamHostPath = TankNodeKey + "." + PSVNavigationStrings.TankRefStream;
                                    // The chosen stream path is passed as the stream path, and the
                                    // tank's reference-stream parameter path as the scenario path.
                                    var fullPathID = GetFullPathWithID(caseName, strStreamHostPath, Convert.ToString(newStreamID));
                                    CxsCaseHelper.MyDataProvider.BatchSet(strStreamHostPath, "value", null, fullPathID);
                                }
                                else
                                {
                                    // On cancel the host flag and the model flag are both turned
                                    // off, and the return skips the Fluid clear, the
                                    // UpdateHostStream event and the HostStream notification
                                    // below.
                                    CxsCaseHelper.MyDataProvider.BatchSet(strHostParam, "value", null, 0);

                                    mPSVTankModel.UsePropertyPackage = false;
                                    return;
                                }
                            }
                        }
                    }
                }



                if (value == false)
                {
                    // Turning the override off clears Fluid, so HostStream shows str_Empty until a
                    // stream is set again for non-LANROVEX hosts.
                    mPSVTankModel.Fluid = "";
                }
                mPSVTankModel.UsePropertyPackage = value;
                // The model value is read back after the assignment, and the event is raised only
                // if the model kept the value that was set.
                if (mPSVTankModel.UsePropertyPackage == value)
                {
                    if (this.UpdateHostStreamEvent != null)
                        UpdateHostStreamEvent();
                }
                // HostStream is notified on every path that gets here, because what it shows
                // depends on both the flag and Fluid.
                NotifyPropertyChanged("HostStream");
            }
        }

        private string GetFullPathWithID(string FullStreamPath, string FullScenarioPath, string StreamID)
        {
            // The offset of ".PSVTank." in the scenario path is used to cut the stream path at the
            // same offset, so both paths must share the same prefix up to that point. If
            // ".PSVTank." is missing, the offset is -1 and Substring throws.
            var Position = FullScenarioPath.IndexOf(".PSVTank.");
            var FromScenario2Stream = FullStreamPath.Substring(Position);



            // Each ".Blocks.<name>.Data." segment adds one name. For example, with scenario path
            // "Case.PSVTank.T1", stream path "Case.Blocks.Sub1.Data.Streams.S1" and id "42", the
            // cut text is ".Blocks.Sub1.Data.Streams.S1" and the result is "Sub1.42".
            Position = FromScenario2Stream.IndexOf(".Blocks.");
            string PPName = null;
            while (Position != -1)
            {
                Position = Position + 8; //e.g. .Blocks.

                // The name runs from just after ".Blocks." to the first ".Data." in the remaining
                // text, which in the example is "Sub1".
                int EndOfPP = FromScenario2Stream.IndexOf(".Data.");
                if (Information.IsNothing(PPName))
                {
                    PPName = FromScenario2Stream.Substring(Position, EndOfPP - Position);
                }
                else
                {
                    PPName = PPName + "." + FromScenario2Stream.Substring(Position, EndOfPP - Position);
                }
                FromScenario2Stream = FromScenario2Stream.Substring(EndOfPP + 5); //Remove the ".Data" part, keeping the trailing dot
                Position = FromScenario2Stream.IndexOf(".Blocks.");
            }
            // With no ".Blocks." segment the result is just the stream id, for example "42".
            if (Information.IsNothing(PPName))
            {
                PPName = StreamID;
            }
            else
            {
                PPName = PPName + "." + StreamID;
            }
            return PPName;
        }

        /// <summary>
        /// What the stream shows depends on the host. LANROVEX shows ChosenStream. Other hosts
        /// read the reference stream from the host when the override is on, and show Fluid
        /// otherwise. An empty value is shown as str_Empty.
        /// </summary>
        public string HostStream
        {
            get
            {
                string selectedStream;
                
                if (string.Equals(Host, "LANROVEX"))
                {
                    selectedStream = mPSVTankModel.ChosenStream;
                }
                else if (OverrideStream) //For LanroVex, this is the "Use Reference Stream" property
                {
                    // This path is built from the model's Datapath rather than TankNodeKey.
                    // TankName's setter keeps the two aligned.
                    string referenceStreamParameter = mPSVTankModel.Datapath + "." + PSVNavigationStrings.TankRefStream;
                    selectedStream = BelneLia.CydaRa.CxsConverter.ValueToString(CxsCaseHelper.MyDataProvider.BatchGet(referenceStreamParameter, "value", null));
                    // The getter caches the host's reference stream into Fluid, so reading
                    // HostStream changes the model.
                    mPSVTankModel.Fluid = selectedStream;
                }
                else
                {
                    // PSVTankModel is the same object as mPSVTankModel.
                    selectedStream = PSVTankModel.Fluid;
                }
                string returnValue;
                if (String.IsNullOrEmpty(selectedStream))
                {
                    returnValue = FormResource.str_Empty;
                }
                else
                {
                    returnValue = selectedStream;
                }
                return returnValue;
            }
            // The setter only writes Fluid. For LANROVEX the getter reads ChosenStream, so a
            // value set here is not what the getter returns for that host.
            set { mPSVTankModel.Fluid = value; }
        }

        public string Service
        {
            get
            {
                string returnValue;
                // Empty handling is the same as EmergName.
                if (String.IsNullOrEmpty(mPSVTankModel.Service))
                {
                    returnValue = FormResource.str_Empty;
                }
                else
                {
                    returnValue = mPSVTankModel.Service;
                }
                return returnValue;
            }
            set { mPSVTankModel.Service = value; }
        }

        #region Source of Dropdown Lists
        /// <summary>
        /// The lists are built once in the constructor and returned as the same mutable instances.
        /// Changing TankDesignCode from outside would change the index mapping used by
        /// CalcCodeAsIndex.
        /// </summary>
        private List<string> _TankDesignCode;
        private List<string> _TankTypesSource;
        private List<string> _API2000EditionSource;
        private IReadOnlyList<string> _NormDevTypeSource;
        private IReadOnlyList<string> _EmergDevTypeSource;
        public List<string> TankDesignCode
        {
            get
            {
                return _TankDesignCode;
            }
        }
        public List<string> TankTypesSource
        {
            get
            {
                return _TankTypesSource;
            }
        }
        public List<string> API2000EditionSource
        {
            get
            {
                return _API2000EditionSource;
            }
        }
        public IReadOnlyList<string> NormDevTypeSource
        {
            get
            {
                return _NormDevTypeSource;
            }
        }
        public IReadOnlyList<string> EmergDevTypeSource
        {
            get
            {
                return _EmergDevTypeSource;
            }
        }
        #endregion

        #endregion

        #region UOM
        /// <summary>
        /// The UOM properties only report the unit strings stored in the model; their setters
        /// ignore assigned values, so units cannot be changed through this view model.
        /// </summary>
        public string UOMAtmPress
        {
            get { return mPSVTankModel.UOMAtmPress; }
            set { } //Not Used by Interface
        }

        public string UOMCalcArea
        {
            get { return mPSVTankModel.UOMCalcArea; }
            set { } //Not Used by Interface
        }

        public string UOMCalcHeatInput
        {
            get { return mPSVTankModel.UOMCalcHeatInput; }
            set { } //Not Used by Interface
        }

        public string UOMCalcRelFlow
        {
            get { return mPSVTankModel.UOMCalcRelFlow; }
            set { } //Not Used by Interface
        }

        public string UOMDesPress
        {
            get { return mPSVTankModel.UOMDesPress; }
            set { } //Not Used by Interface
        }

        public string UOMDiameter
        {
            get { return mPSVTankModel.UOMDiameter; }
            set { } //Not Used by Interface
        }

        public string UOMEmergArea
        {
            get { return mPSVTankModel.UOMEmergArea; }
            set { } //Not Used by Interface
        }

        public string UOMEmergDevGasTemp
        {
            get { return mPSVTankModel.UOMEmergDevGasTemp; }
            set { } //Not Used by Interface
        }

        public string UOMEmergDevSetPress
        {
            get { return mPSVTankModel.UOMEmergDevSetPress; }
            set { } //Not Used by Interface
        }

        public string UOMEmergSize
        {
            get { return mPSVTankModel.UOMEmergSize; }
            set { } //Not Used by Interface
        }

        public string UOMEvaporRate
        {
            get { return mPSVTankModel.UOMEvaporRate; }
            set { } //Not Used by Interface
        }

        public string UOMFlameHeight
        {
            get { return mPSVTankModel.UOMFlameHeight; }
            set { } //Not Used by Interface
        }

        public string UOMFluidLatHeat
        {
            get { return mPSVTankModel.UOMFluidLatHeat; }
            set { } //Not Used by Interface
        }

        public string UOMHeight
        {
            get { return mPSVTankModel.UOMHeight; }
            set { } //Not Used by Interface
        }

        public string UOMInBreathing
        {
            get { return mPSVTankModel.UOMInBreathing; }
            set { } //Not Used by Interface
        }

        public string UOMInFlow
        {
            get { return mPSVTankModel.UOMInFlow; }
            set { } //Not Used by Interface
        }

        public string UOMInitialTemp
        {
            get { return mPSVTankModel.UOMInitialTemp; }
            set { } //Not Used by Interface
        }

        public string UOMInsThermCond
        {
            get { return mPSVTankModel.UOMInsThermCond; }
            set { } //Not Used by Interface
        }

        public string UOMInsThermCondFire
        {
            get { return mPSVTankModel.UOMInsThermCondFire; }
            set { } //Not Used by Interface
        }

        public string UOMInsThk
        {
            get { return mPSVTankModel.UOMInsThk; }
            set { } //Not Used by Interface
        }

        public string UOMNormArea
        {
            get { return mPSVTankModel.UOMNormArea; }
            set { } //Not Used by Interface
        }

        public string UOMNormDevSetPress
        {
            get { return mPSVTankModel.UOMNormDevSetPress; }
            set { } //Not Used by Interface
        }

        public string UOMNormDevSetVacPress
        {
            get { return mPSVTankModel.UOMNormDevSetVacPress; }
            set { } //Not Used by Interface
        }

        public string UOMNormSize
        {
            get { return mPSVTankModel.UOMNormSize; }
            set { } //Not Used by Interface
        }

        public string UOMOperPress
        {
            get { return mPSVTankModel.UOMOperPress; }
            set { } //Not Used by Interface
        }

        public string UOMOutBreathing
        {
            get { return mPSVTankModel.UOMOutBreathing; }
            set { } //Not Used by Interface
        }

        public string UOMOutFlow
        {
            get { return mPSVTankModel.UOMOutFlow; }
            set { } //Not Used by Interface
        }

        public string UOMVesselElevation
        {
            get { return mPSVTankModel.UOMVesselElevation; }
            set { } //Not Used by Interface
        }
        #endregion


        /// <summary>
        /// Read-only access to the same model instance; TankNotes, AreaFractionNotContained,
        /// NormalAPIEdition, IsVolatileLiquid and HostStream's non-host branch go through it.
        /// </summary>
        public TankModel PSVTankModel
        {
            get { return mPSVTankModel; }
        }

        /// <summary>
        /// The public name differs from the model member it maps to, DesVacuum.
        /// </summary>
        public double TankDesVacuum
        {
            get { return mPSVTankModel.DesVacuum; }
            set { mPSVTankModel.DesVacuum = value; }
        }

        #region Events
        public delegate void UpdateHostStreamEventHandler();
        /// <summary>
        /// The backing delegate for UpdateHostStream. OverrideStream invokes it directly after the
        /// model keeps a new flag value.
        /// </summary>
        private UpdateHostStreamEventHandler UpdateHostStreamEvent;
        public event UpdateHostStreamEventHandler UpdateHostStream
        {
            add
            {
                // The local variable shadows the field. It holds the latest delegate value seen,
                // and each pass retries with it.
                UpdateHostStreamEventHandler UpdateHostStreamEvent = this.UpdateHostStreamEvent;
                UpdateHostStreamEventHandler combined;
                do
                {
                    combined = UpdateHostStreamEvent;
                    UpdateHostStreamEventHandler newValue = (UpdateHostStreamEventHandler)System.Delegate.Combine(combined, value);
                    // The swap succeeds only if the field still holds the delegate the combination
                    // was built from; otherwise the loop repeats with the newer value, so
                    // subscriptions made at the same time are not lost.
                    UpdateHostStreamEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdateHostStreamEvent, newValue, combined);
                }
                while (UpdateHostStreamEvent != combined);
            }

            remove
            {
                UpdateHostStreamEventHandler UpdateHostStreamEvent = this.UpdateHostStreamEvent;
                UpdateHostStreamEventHandler combined;
                do
                {
                    combined = UpdateHostStreamEvent;
                    // Removing a handler that was never added returns the same delegate, so the
                    // swap leaves the field unchanged.
                    UpdateHostStreamEventHandler newValue = (UpdateHostStreamEventHandler)System.Delegate.Remove(combined, value);
                    UpdateHostStreamEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdateHostStreamEvent, newValue, combined);
                }
                while (UpdateHostStreamEvent != combined);
            }
        }

        public delegate void UpdateTankManagerFormEventHandler();
        /// <summary>
        /// The backing delegate for UpdateTankManagerForm. It is raised only from
        /// NotifyTankMessagesPropertyChanged.
        /// </summary>
        private UpdateTankManagerFormEventHandler UpdateTankManagerFormEvent;
        public event UpdateTankManagerFormEventHandler UpdateTankManagerForm
        {
            add
            {
                UpdateTankManagerFormEventHandler UpdateTankManagerFormEvent = this.UpdateTankManagerFormEvent;
                UpdateTankManagerFormEventHandler combined;
                do
                {
                    combined = UpdateTankManagerFormEvent;
                    UpdateTankManagerFormEventHandler newValue = (UpdateTankManagerFormEventHandler)System.Delegate.Combine(combined, value);
                    // The same lock-free compare-and-retry pattern as UpdateHostStream.
                    UpdateTankManagerFormEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdateTankManagerFormEvent, newValue, combined);
                }
                while (UpdateTankManagerFormEvent != combined);
            }

            remove
            {
                UpdateTankManagerFormEventHandler UpdateTankManagerFormEvent = this.UpdateTankManagerFormEvent;
                UpdateTankManagerFormEventHandler combined;
                do
                {
                    combined = UpdateTankManagerFormEvent;
                    UpdateTankManagerFormEventHandler newValue = (UpdateTankManagerFormEventHandler)System.Delegate.Remove(combined, value);
                    UpdateTankManagerFormEvent = System.Threading.Interlocked.CompareExchange(ref this.UpdateTankManagerFormEvent, newValue, combined);
                }
                while (UpdateTankManagerFormEvent != combined);
            }
        }

        /// <summary>
        /// Called by the owner after the model's messages change, since the message properties have
        /// no setters to raise notification. It refreshes both message properties and then tells
        /// any subscribed form to update.
        /// </summary>
        public void NotifyTankMessagesPropertyChanged()
        {
            NotifyOnlyPropertyChanged("TankMessageLevel");
            NotifyOnlyPropertyChanged("TankMessages");
            if (this.UpdateTankManagerFormEvent != null)
                UpdateTankManagerFormEvent();
        }


        public void OnUnitSetChanged()
        {
            // The shared display units are notified first, then the three converted properties,
            // whose getters read those display units on their next read.
            PSVControlResources.DefaultUnits.Instance.NotifyPropertyChanged("SmallLengthDisplayUnit");
            PSVControlResources.DefaultUnits.Instance.NotifyPropertyChanged("ThermalCondDisplayUnit");

            NotifyOnlyPropertyChanged("InsThk");
            NotifyOnlyPropertyChanged("InsThermCond");
            NotifyOnlyPropertyChanged("InsThermCondFire");
        }

        public void OnInsulationFractionChanged()
        {
            // InsRatio's setter raises no notification, so this must be called after the ratio
            // changes for bindings on RequireInsulationInputs to re-read the zero test.
            NotifyOnlyPropertyChanged("RequireInsulationInputs");
        }
        #endregion
    }
}

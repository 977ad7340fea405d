/*
 * Exposes one tank's venting data, looked up by its tank counter, as typed read-only properties
 * for the PSV import. The constructor stores the counter, builds a one-row key table, activates
 * the import property objects against this model and then calls GetData. After that, most
 * properties return their property object's Value. ActivateMappingProperties is a separate entry
 * point that activates the name, both venting flags and the tank type. A few properties turn
 * stored text or flags into derived values: a venting summary, a volatility flag, a vessel-type
 * enum and a flag for a calculated coefficient.
 */
namespace BelneLia.EquipmentAnalysis.PSVImport
{
    using Microsoft.Practices.Unity;
    using System.Data;
    using BelneLia.EquipmentAnalysis.PSVControlResources;
    using PSVSizingEngine;

    /// <summary>
    /// One tank record. Each database field is held by a private property object, and the public
    /// getters read its Value.
    /// </summary>
    public class ProtoTank : ProtoModel
    {
        #region Constructor & Properties
        /// <summary>
        /// The steps run in a fixed order. TKCounter is set first because the key table's single
        /// row and every dbGet call use it. The table is built next. The import properties are
        /// activated against this model before GetData runs. In C#, field initializers run before
        /// the base constructor, so all the property objects already exist when this body starts.
        /// </summary>
        public ProtoTank(IUnityContainer uContainer, int tkCounter) : base(uContainer)
        {
            // Set before anything else reads the counter. If it were set later, the key row would
            // be added with 0.
            TKCounter = tkCounter;
            _initializeDataTable();

            this.ActivateImportProperties();
            this.GetData();

        }

        /// <summary>
        /// Fixed path of the parent node. Path adds the tank's name to it.
        /// </summary>
        public override string ParentPath
        {
            get { return "Top.appModel.Variables.PSV Sizing Manager"; }
        }
        /// <summary>
        /// Joins the parent path and Name with a dot. If Name is "T-1", the result is
        /// "Top.appModel.Variables.PSV Sizing Manager.T-1". Name reads _tankName, which is
        /// activated only by ActivateMappingProperties and not by the import list.
        /// </summary>
        public override string Path
        {
            get { return this.ParentPath + "." + Name; }
        }

        /// <summary>
        /// Identifies the tank row for dbGet and is the primary key of the key table. Only this
        /// class and its subclasses can change it after construction.
        /// </summary>
        public int TKCounter { get; protected set; }
        /// <summary>
        /// Summarises which venting kinds are enabled. Both flags set gives "Normal, Emergency".
        /// Only NormVent gives "Normal", only EmergVent gives "Emergency", and neither gives
        /// "None".
        /// </summary>
        public string VentingTypes
        {
            get
            {
                // Both flags are checked first. Otherwise a tank with both enabled would stop at a
                // single-flag branch.
                if (this.NormVent && this.EmergVent)
                {
                    return normal_str + ", " + emergency_str;
                }
                else if (this.NormVent)
                {
                    return normal_str;
                }
                else if (this.EmergVent)
                {
                    return emergency_str;
                }
                else { return "None"; }
            }
        }
        #endregion

        /// <summary>
        /// These labels are fields, not constants, so a subclass can replace the text that
        /// VentingTypes joins.
        /// </summary>
        protected string normal_str = "Normal";
        protected string emergency_str = "Emergency";

        #region Data Access Helpers
        /// <summary>
        /// Hides the base dbGet with 'new', not override. Calls through a base-typed reference
        /// still reach the base version. Calls through a ProtoTank reference go to TankGet with
        /// this tank's counter.
        /// </summary>
        protected new T dbGet<T>(string propName)
        {
            return dbMgr.TankGet<T>(TKCounter, propName);
        }

        /// <summary>
        /// Rebuilds the key table. Any previous table is disposed before it is replaced.
        /// </summary>
        protected void _initializeDataTable()
        {
            if (_table != null)
            {
                _table.Dispose();
            }
            // The result is a table named "TankVent" with one int column, TKCounter, which is also
            // its primary key. It holds exactly one row with this tank's counter.
            _table = new DataTable("TankVent");
            _table.Columns.Add("TKCounter", typeof(int));
            // The primary key means a second row with the same counter would be rejected.
            _table.PrimaryKey = new DataColumn[] { _table.Columns["TKCounter"] };
            // The single value fills the only column, TKCounter.
            _table.Rows.Add(TKCounter);
        }
        #endregion

        #region Mapping Properties
        /// <summary>
        /// Held apart from the import list. Name depends on it, and so does Path through Name.
        /// </summary>
        private PropertyFromDB<string> _tankName = new PropertyFromDB<string>("TKTankItem");
        #endregion
        /// <summary>
        /// Activates the tank name, both venting flags and the tank type against this model. The
        /// last three are also in the import list, so they are activated again on each call.
        /// </summary>
        public override void ActivateMappingProperties()
        {
            // Activation is wrapped in pause and resume. There is no try/finally, so if an
            // Activate call throws, resume is never reached.
            this.pauseDBConnection();
            foreach (ProtoProperty p in new ProtoProperty[]
            {
                _tankName,
                _normVent,
                _emergVent,
                _tankType
            })
            {
                // Each property object is handed this model, which links it to the tank for later
                // reads.
                p.Activate(this);
            }
            this.resumeDBConnection();
        }

        #region Import Properties
        /// <summary>
        /// Import fields. Each PropertyFromDB takes one key. Each LazyParsedDouble takes a value
        /// key, a second TKUOM key, a category string and a UnitStrings member, or just the value
        /// key for plain numbers such as the coefficient and the molecular weights.
        /// </summary>
        private PropertyFromDB<string> _service = new PropertyFromDB<string>("TKService");
        private PropertyFromDB<string> _fluidName = new PropertyFromDB<string>("TKFluidName");
        private PropertyFromDB<string> _calcCode = new PropertyFromDB<string>("TKCalcCode");
        private LazyParsedDouble _inFlow = new LazyParsedDouble("TKInFlow", "TKUOMInFlow", "StdVolFlow", UnitStrings.Flow_SI);
        private LazyParsedDouble _outFlow = new LazyParsedDouble("TKOutFlow", "TKUOMOutFlow", "StdVolFlow", UnitStrings.Flow_SI);
        private PropertyFromDB<bool> _opt100More = new PropertyFromDB<bool>("TKOpt_100_More");
        private PropertyFromDB<bool> _opt100Less = new PropertyFromDB<bool>("TKOpt_100_Less");
        private PropertyFromDB<string> _tankType = new PropertyFromDB<string>("TKTankType");
        private LazyParsedDouble _diameter = new LazyParsedDouble("TKDiameter", "TKUOMDiameter", "Length", UnitStrings.Length_m);
        private LazyParsedDouble _height = new LazyParsedDouble("TKHeight", "TKUOMHeight", "Length", UnitStrings.Length_m);
        private PropertyFromDB<string> _normDevItem = new PropertyFromDB<string>("TKNormDevItem");
        /// <summary>
        /// The thermal, plain and total in-breathing fields all share the "TKUOMInBreathing" key.
        /// The out-breathing fields share "TKUOMOutBreathing".
        /// </summary>
        private LazyParsedDouble _thermInBreath = new LazyParsedDouble("TKThermInBreath", "TKUOMInBreathing", "StdGasFlow", UnitStrings.EvaporationRate_SI);
        private LazyParsedDouble _thermOutBreath = new LazyParsedDouble("TKThermOutBreath", "TKUOMOutBreathing", "StdGasFlow", UnitStrings.EvaporationRate_SI);
        private LazyParsedDouble _inBreathing = new LazyParsedDouble("TKInBreathing", "TKUOMInBreathing", "StdGasFlow", UnitStrings.EvaporationRate_SI);
        private LazyParsedDouble _outBreathing = new LazyParsedDouble("TKOutBreathing", "TKUOMOutBreathing", "StdGasFlow", UnitStrings.EvaporationRate_SI);
        private LazyParsedDouble _totInBreathing = new LazyParsedDouble("TKTotInBreathing", "TKUOMInBreathing", "StdGasFlow", UnitStrings.EvaporationRate_SI);
        private LazyParsedDouble _totOutBreathing = new LazyParsedDouble("TKTotOutBreathing", "TKUOMOutBreathing", "StdGasFlow", UnitStrings.EvaporationRate_SI);
        private LazyParsedDouble _desPress = new LazyParsedDouble("TKDesPress", "TKUOMDesPress", "TankPressure1", UnitStrings.GaugePressure_barG);
        private LazyParsedDouble _coeff_F = new LazyParsedDouble("TKCoeff_F");
        private PropertyFromDB<string> _coeff_F_Opt = new PropertyFromDB<string>("TKCoeff_F_Opt");
        private LazyParsedDouble _insThermCond = new LazyParsedDouble("TKInsThermCond", "TKUOMInsThermCond", "ThermalCond", UnitStrings.TCond_SI);
        private LazyParsedDouble _insThickness = new LazyParsedDouble("TKInsThk", "TKUOMInsThk", "SmallLength", UnitStrings.SmallLength_mm);
        private LazyParsedDouble _vesselElevation = new LazyParsedDouble("TKVesselElevation", "TKUOMVesselElevation", "SmallLength", UnitStrings.Length_m);
        private LazyParsedDouble _flameHeight = new LazyParsedDouble("TKFlameHeight", "TKUOMFlameHeight", "SmallLength", UnitStrings.Length_m);
        private LazyParsedDouble _calcHeatInput = new LazyParsedDouble("TKCalcHeatInput", "TKUOMCalcHeatInput", "Energy", UnitStrings.Energy_kcalh);
        private LazyParsedDouble _fluidLatHeat = new LazyParsedDouble("TKFluidLatHeat", "TKUOMFluidLatHeat", "MassEnthalpy", UnitStrings.MassEnthalpy_kJkg);
        private PropertyFromDB<string> _normDevType = new PropertyFromDB<string>("TKNormDevType");
        private LazyParsedDouble _normDevSetPress = new LazyParsedDouble("TKNormDevSetPress", "TKUOMNormDevSetPress", "TankPressure1", UnitStrings.TankPressure_mbarG);
        private LazyParsedDouble _normDevSetVacPress = new LazyParsedDouble("TKNormDevSetVacPress", "TKUOMNormDevSetVacPress", "TankPressure1", UnitStrings.TankPressure_mbarG);
        private PropertyFromDB<bool> _normVent = new PropertyFromDB<bool>("TKNormVent");
        private PropertyFromDB<bool> _emergVent = new PropertyFromDB<bool>("TKEmergVent");
        private PropertyFromDB<string> _emergDevItem = new PropertyFromDB<string>("TKEmergDevItem");
        private PropertyFromDB<string> _emergDevType = new PropertyFromDB<string>("TKEmergDevType");
        private LazyParsedDouble _emergDevSetPress = new LazyParsedDouble("TKEmergDevSetPress", "TKUOMEmergDevSetPress", "TankPressure1", UnitStrings.TankPressure_mbarG);
        private LazyParsedDouble _emergDevGasTemp = new LazyParsedDouble("TKEmergDevGasTemp", "TKUOMEmergDevGasTemp", "Temperature", UnitStrings.Temp_C);
        private LazyParsedDouble _emergDevGasMolWeight = new LazyParsedDouble("TKEmergDevGasMolWeight");
        private LazyParsedDouble _atmPress = new LazyParsedDouble("TKAtmPress", "TKUOMAtmPress", "AbsolutePressure", UnitStrings.AbsPressure_barA);
        private LazyParsedDouble _heatLoss = new LazyParsedDouble("TKHeatLoss", "TKUOMHeatLoss", "TODO_power", "TODO_displayPower");
        private LazyParsedDouble _initialTemp = new LazyParsedDouble("TKInitialTemp", "TKUOMInitialTemp", "Temperature", UnitStrings.Temp_C);
        private LazyParsedDouble _finalTemp = new LazyParsedDouble("TKFinalTemp", "TKUOMFinalTemp", "Temperature", UnitStrings.Temp_C);
        private LazyParsedDouble _vapSpaceMolWeight = new LazyParsedDouble("TKVapSpaceMolWeight");
        private LazyParsedDouble _emergLiqLevel = new LazyParsedDouble("TKEmergLiqLevel", "TKUOMEmergLiqLevel", "Length", UnitStrings.Length_m);
        private LazyParsedDouble _specHeat = new LazyParsedDouble("TKSpecHeat", "TKUOMSpecHeat", "CoeffCp", UnitStrings.Cp_SI);
        private LazyParsedDouble _operPress = new LazyParsedDouble("TKOperPress", "TKUOMOperPress", "TankPressure1", UnitStrings.GaugePressure_barG);
        private LazyParsedDouble _calcArea = new LazyParsedDouble("TKCalcArea", "TKUOMCalcArea", "Area", UnitStrings.Area_m2);
        /// <summary>
        /// Both normal-venting areas share "TKUOMNormArea", and both normal sizes share
        /// "TKUOMNormSize".
        /// </summary>
        private LazyParsedDouble _normInArea = new LazyParsedDouble("TKNormInArea", "TKUOMNormArea", "SmallArea", UnitStrings.SmallArea_cm2);
        private LazyParsedDouble _normOutArea = new LazyParsedDouble("TKNormOutArea", "TKUOMNormArea", "SmallArea", UnitStrings.SmallArea_cm2);
        private LazyParsedDouble _normInSize = new LazyParsedDouble("TKNormInSize", "TKUOMNormSize", "SmallLength", UnitStrings.SmallLength2_cm);
        private LazyParsedDouble _normOutSize = new LazyParsedDouble("TKNormOutSize", "TKUOMNormSize", "SmallLength", UnitStrings.SmallLength2_cm);
        private LazyParsedDouble _emergOutArea = new LazyParsedDouble("TKEmergOutArea", "TKUOMEmergArea", "SmallArea", UnitStrings.SmallArea_cm2);
        private LazyParsedDouble _emergOutSize = new LazyParsedDouble("TKEmergOutSize", "TKUOMEmergSize", "SmallLength", UnitStrings.SmallLength2_cm);
        private PropertyFromDB<string> _notes = new PropertyFromDB<string>("TKNotes");
        private LazyParsedDouble _relFlow = new LazyParsedDouble("TKCalcRelFlow", "TKUOMCalcRelFlow", "StdGasFlow", UnitStrings.Flow_SI);
        #endregion

        /// <summary>
        /// Activates every import property against this model in one paused batch. A field must be
        /// in this array, or in the mapping array, to be activated. Adding a field means adding it
        /// here too.
        /// </summary>
        public override void ActivateImportProperties()
        {
            this.pauseDBConnection();
            foreach (ProtoProperty p in new ProtoProperty[]{
                _service,
                _fluidName,
                _calcCode,
                _inFlow,
                _outFlow,
                _opt100More,
                _opt100Less,
                _tankType,
                _diameter,
                _height,
                _normDevItem,
                _thermInBreath,
                _thermOutBreath,
                _inBreathing,
                _outBreathing,
                _totInBreathing,
                _totOutBreathing,
                _desPress,
                _coeff_F,
                _coeff_F_Opt,
                _insThermCond,
                _insThickness,
                _vesselElevation,
                _flameHeight,
                _calcHeatInput,
                _fluidLatHeat,
                _normDevType,
                _normDevSetPress,
                _normDevSetVacPress,
                _normVent,
                _emergVent,
                _emergDevItem,
                _emergDevType,
                _emergDevSetPress,
                _emergDevGasTemp,
                _emergDevGasMolWeight,
                _atmPress,
                _heatLoss,
                _initialTemp,
                _finalTemp,
                _vapSpaceMolWeight,
                _emergLiqLevel,
                _specHeat,
                _operPress,
                _calcArea,
                _normInArea,
                _normOutArea,
                _normInSize,
                _normOutSize,
                _emergOutArea,
                _emergOutSize,
                _notes,
                _relFlow
            })
            {
                // Activated in array order.
                p.Activate(this);
            }
            this.resumeDBConnection();
        }

        #region IMPORT
        #region DEFINITION
        /// <summary>
        /// Comes from the mapping property, so it is activated only by ActivateMappingProperties.
        /// </summary>
        public string Name { get { return _tankName.Value; } }
        public string Service { get { return _service.Value; } }
        public string FluidName { get { return _fluidName.Value; } }
        public string CalcCode { get { return _calcCode.Value; } }
        #endregion DEFINITION

        #region RELIEVING CONDITIONS
        public double InFlow { get { return _inFlow.Value; } }
        public double OutFlow { get { return _outFlow.Value; } }
        /// <summary>
        /// Built from two stored options. If "more" is set, the result is false whatever "less"
        /// holds. If only "less" is set, the result is true. If neither is set, the result is
        /// false.
        /// </summary>
        public bool IsVolatileLiquid
        {
            get
            {
                // Checked before the "less" option, so it takes precedence when both are true.
                if (_opt100More.Value == true)
                {
                    return false;
                }
                else if (_opt100Less.Value == true)
                {
                    return true;
                }
                else {
                    return false;
                }
            }
        }
        #endregion RELIEVING CONDITIONS

        #region RELIEF SYSTEM
        public string VesselType { get { return _tankType.Value; } }

        /// <summary>
        /// Maps the stored vessel-type text to the enum by exact, case-sensitive match. Text that
        /// matches no case, including null, falls to the default of VerticalTank, the same value as
        /// "Vertical (no bottom head)".
        /// </summary>
        public VesselTypeEnum TankType
        {
            get
            {
                switch (VesselType)
                {
                    case "Vertical (no bottom head)":
                        return VesselTypeEnum.VerticalTank;
                    case "Vertical (incl. bottom head)":
                        return VesselTypeEnum.TankWithHead;
                    case "Horizontal Cylindrical Tank":
                        return VesselTypeEnum.Horizontal;
                    case "Sphere":
                        return VesselTypeEnum.Sphere;
                    // Any unrecognised text is treated as a vertical tank without a bottom head,
                    // so no error is raised.
                    default:
                        return VesselTypeEnum.VerticalTank;
                }
            }
        }

        public double Diameter { get { return _diameter.Value; } }
        public double Height { get { return _height.Value; } }
        public string NormDeviceName { get { return _normDevItem.Value; } }
        public double ThermInBreath { get { return _thermInBreath.Value; } }
        public double ThermOutBreath { get { return _thermOutBreath.Value; } }
        public double InBreathing { get { return _inBreathing.Value; } }
        public double OutBreathing { get { return _outBreathing.Value; } }
        public double TotInBreathing { get { return _totInBreathing.Value; } }
        public double TotOutBreathing { get { return _totOutBreathing.Value; } }
        public double DesignPressure { get { return _desPress.Value; } }
        public double Coeff_F { get { return _coeff_F.Value; } }
        /// <summary>
        /// True only when the stored option is exactly "Calculated". Any other text, a different
        /// letter case or null gives false.
        /// </summary>
        public bool Coeff_F_Calc
        {
            get
            {
                if (_coeff_F_Opt.Value == "Calculated")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        public double InsThermCond { get { return _insThermCond.Value; } }
        public double InsThickness { get { return _insThickness.Value; } }
        public double VesselElevation { get { return _vesselElevation.Value; } }
        public double FlameHeight { get { return _flameHeight.Value; } }
        public double CalcHeatInput { get { return _calcHeatInput.Value; } }
        public double FluidLatHeat { get { return _fluidLatHeat.Value; } }
        #endregion RELIEF SYSTEM

        #region NORMAL VENTING
        public string NormDevType { get { return _normDevType.Value; } }
        public double NormDevSetPress { get { return _normDevSetPress.Value; } }
        public double NormDevSetVacPress { get { return _normDevSetVacPress.Value; } }
        /// <summary>
        /// Also read by VentingTypes.
        /// </summary>
        public bool NormVent { get { return _normVent.Value; } }
        #endregion NORMAL VENTING

        #region EMERGENCY VENTING
        /// <summary>
        /// Also read by VentingTypes.
        /// </summary>
        public bool EmergVent { get { return _emergVent.Value; } }
        public string EmergDevName { get { return _emergDevItem.Value; } }
        public string EmergDevType { get { return _emergDevType.Value; } }
        public double EmergDevSetPress { get { return _emergDevSetPress.Value; } }
        public double EmergDevGasTemp { get { return _emergDevGasTemp.Value; } }
        public double EmergDevGasMolWeight { get { return _emergDevGasMolWeight.Value; } }
        public double AtmPress { get { return _atmPress.Value; } }
        public double HeatLoss { get { return _heatLoss.Value; } }
        public double InitialTemp { get { return _initialTemp.Value; } }
        public double FinalTemp { get { return _finalTemp.Value; } }
        public double VapSpaceMolWeight { get { return _vapSpaceMolWeight.Value; } }
        public double EmergLiqLevel { get { return _emergLiqLevel.Value; } }
        #endregion EMERGENCY VENTING

        #region LIQUID PROPERTIES
        public double SpecHeat { get { return _specHeat.Value; } }
        #endregion LIQUID PROPERTIES

        #region SIZING RESULTS
        public double OperPress { get { return _operPress.Value; } }
        public double CalcArea { get { return _calcArea.Value; } }
        public double NormInArea { get { return _normInArea.Value; } }
        public double NormOutArea { get { return _normOutArea.Value; } }
        public double NormInSize { get { return _normInSize.Value; } }
        public double NormOutSize { get { return _normOutSize.Value; } }
        public double EmergOutArea { get { return _emergOutArea.Value; } }
        public double EmergOutSize { get { return _emergOutSize.Value; } }
        public string Notes { get { return _notes.Value; } }
        public double RelFlow { get { return _relFlow.Value; } }
        #endregion SIZING RESULTS
        #endregion IMPORT

        /// <summary>
        /// Sets the disposed flag once. Any later call returns at once.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }
            disposed = true;
        }

        #region Data Members
        /// <summary>
        /// Set by Dispose so that a second Dispose call does nothing.
        /// </summary>
        private bool disposed;
        #endregion

    }
}

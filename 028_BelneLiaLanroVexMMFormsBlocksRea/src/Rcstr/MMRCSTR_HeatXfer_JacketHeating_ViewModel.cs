/*
 * Defines the view model for a jacket heating tab of a reactor heat transfer form. A static
 * constructor registers one CxvPropertyDeclaration per control, and each one binds a selector,
 * input field or group box to a path under @main.Input and, for many, a visibility or enabled test
 * under @main.CC Nodes. The instance properties only return GetValue for their declaration, so all
 * values live in the base view model and not in fields. The one override sends every sub-property
 * change through HeatXferHelper.SetFluidLibraryValues, together with the five path constants and
 * the current fluid option and library values, and calls the base handler only when the helper
 * returns true. The constants that gate the library selector and the property group are the same
 * ones the helper receives, so the bindings and the helper always work on the same paths.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    using System.Linq;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Helpers;

    /// <summary>
    /// View Model For HeatTransfer_JacketHeating
    /// </summary>
    public class MMRCSTR_HeatXfer_JacketHeating_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Name variable to select the fluid library
        /// </summary>
        private const string FluidLibraryVariable = "JH_FLUIDLIB";

        /// <summary>
        /// The active CC path for thermal fluid library
        /// </summary>
        private const string FluidLibraryActiveCCPath = "@main.CC Nodes.JHLIBFLD";

        /// <summary>
        /// The option path for thermal fluid library
        /// </summary>
        private const string FluidLibraryValuePath = "@main.Input.JH_THERMALFD";

        /// <summary>
        /// The active CC path for thermal fluid properties
        /// </summary>
        private const string FluidPropertiesActiveCCPath = "@main.CC Nodes.JHFLDPRP";

        /// <summary>
        /// The option path for thermal fluid properties option
        /// </summary>
        private const string ThermalFluidPropertiesOptionValuePath = "@main.Input.JH_PROPOPT";

        #region Properties

        /// <summary>
        /// MultiMap of Specification. Valid Values: LMTD, TEMP, STEAM.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatingOption_MultiMap_Property;

        /// <summary>
        /// GroupBox State of SteamHeating
        /// </summary>
        public static readonly CxvPropertyDeclaration SteamHeating_State_Property;

        /// <summary>
        /// MultiMap of JKHETOPSTM. Valid Values: PRESSURE, TEMPERATURE.
        /// </summary>
        public static readonly CxvPropertyDeclaration SteamSpec_MultiMap_Property;

        /// <summary>
        /// JKHETPRES.
        /// </summary>
        public static readonly CxvPropertyDeclaration SteamPressureVal_var_Property;

        /// <summary>
        /// JKHETTEMP.
        /// </summary>
        public static readonly CxvPropertyDeclaration SteamTempVal_var_Property;

        /// <summary>
        /// MultiMap of JKHETOPLM. Valid Values: HEAT, DUTY.
        /// </summary>
        public static readonly CxvPropertyDeclaration LimitingMethod_MultiMap_Property;

        /// <summary>
        /// JKHETSTEAMF.
        /// </summary>
        public static readonly CxvPropertyDeclaration SteamMassFlowRateVal_var_Property;

        /// <summary>
        /// JKHETMXDUT.
        /// </summary>
        public static readonly CxvPropertyDeclaration MaxDutyVal_var_Property;

        /// <summary>
        /// JKHETUA.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatTransCoeffVal_var_Property;

        /// <summary>
        /// JH_DUTY.
        /// </summary>
        public static readonly CxvPropertyDeclaration SpecifiedDutyVal_var_Property;

        /// <summary>
        /// GroupBox State of LMTDTempRate
        /// </summary>
        public static readonly CxvPropertyDeclaration LMTDTempRate_State_Property;

        /// <summary>
        /// JKHETMTI.
        /// </summary>
        public static readonly CxvPropertyDeclaration InletMediumTempHeat_var_Property;

        /// <summary>
        /// JKHETFLW.
        /// </summary>
        public static readonly CxvPropertyDeclaration MediumMassFlowRate_var_Property;

        /// <summary>
        /// GroupBox State of MediumTemp
        /// </summary>
        public static readonly CxvPropertyDeclaration MediumTemp_State_Property;

        /// <summary>
        /// JKHETMEDT.
        /// </summary>
        public static readonly CxvPropertyDeclaration MediumTempHeat_var_Property;

        /// <summary>
        /// JKHETFLW.
        /// </summary>
        public static readonly CxvPropertyDeclaration SpecMediumMassFlowRate_var_Property;

        /// <summary>
        /// MultiMap of JKHETOPTUA. Valid Values: OVERALL, FILM.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatXferCoeff_MultiMap_Property;

        /// <summary>
        /// JKHETUA.
        /// </summary>
        public static readonly CxvPropertyDeclaration OverallCoeff_var_Property;

        /// <summary>
        /// MultiMap of JH_PROPOPT. Valid Values: LIBRARY, PROPERTY.
        /// </summary>
        public static readonly CxvPropertyDeclaration FluidPropOpt_MultiMap_Property;

        /// <summary>
        /// MultiMap of JH_THERMALFD. Valid Values: CC12, CC16, CC20, CC24, CC28, CC4, CC8, CHEMTHERM, DWTHRMA, DWTHRMG, DWTHRMJ, DWTHRMMX, DWTHRMQ, DWTHRMRP, DWTHRMT, ETHANOL10, ETHANOL20, ETHANOL30, ETHANOL40, ETHANOL50, ETHANOL60, ETHANOL70, ETHANOL80, ETHANOL90, ETHGLYC10, ETHGLYC20, ETHGLYC30, ETHGLYC40, ETHGLYC50, ETHGLYC60, ETHGLYC70, ETHGLYC80, ETHGLYC90, MARLTHRM, METHNL10, METHNL20, METHNL30, METHNL40, METHNL50, METHNL60, METHNL70, METHNL80, METHNL90, MBLTHRM3, MBLTHRM5, MBLTHRML, PRPGLY10, PRPGLY20, PRPGLY30, PRPGLY40, PRPGLY50, PRPGLY60, PRPGLY70, PRPGLY80, PRPGLY90, SODCHL12, SODCHL16, SODCHL20, SODCHL24, SODCHL4, SODCHL8, SYLTHRM8, SYLTHRMX, THRMLN55, THRMLN60, THRMLN80, THRMFG1, THRMNL44, THRMNL55, THRMNL60, THRMNL66, THRMNL77, THRMNLF0, THRMNLF1, THRMNLF2, THRMNLF3, THRMNLV1, WATER.
        /// </summary>
        public static readonly CxvPropertyDeclaration Library_MultiMap_Property;

        /// <summary>
        /// GroupBox State of SpecFluidProps
        /// </summary>
        public static readonly CxvPropertyDeclaration SpecFluidProps_var_Property;

        /// <summary>
        /// JKHETCP.
        /// </summary>
        public static readonly CxvPropertyDeclaration SpecHeatCapacity_var_Property;

        /// <summary>
        /// JKHETRHO.
        /// </summary>
        public static readonly CxvPropertyDeclaration Density_var_Property;

        /// <summary>
        /// JKHETMU.
        /// </summary>
        public static readonly CxvPropertyDeclaration Viscosity_var_Property;

        /// <summary>
        /// JKHETKT.
        /// </summary>
        public static readonly CxvPropertyDeclaration Conductivity_var_Property;

        /// <summary>
        /// MultiMap of JKHETOPTFIL. Valid Values: FIXED, CORRELATION.
        /// </summary>
        public static readonly CxvPropertyDeclaration FilmXferOpt_MultiMap_Property;

        /// <summary>
        /// JKHETFILMCO.
        /// </summary>
        public static readonly CxvPropertyDeclaration FixedCoeff_var_Property;

        /// <summary>
        /// GroupBox State of SiederTate
        /// </summary>
        public static readonly CxvPropertyDeclaration SiederTate_State_Property;

        /// <summary>
        /// JKHETNUSSDN.
        /// </summary>
        public static readonly CxvPropertyDeclaration NusseltDiam_var_Property;

        /// <summary>
        /// JKHETHYD.
        /// </summary>
        public static readonly CxvPropertyDeclaration HydraulicDiam_var_Property;

        /// <summary>
        /// JKHETCOEFF.
        /// </summary>
        public static readonly CxvPropertyDeclaration Coefficient_Property;

        /// <summary>
        /// JKHETCOEFA.
        /// </summary>
        public static readonly CxvPropertyDeclaration ReynoldsExp_Property;

        /// <summary>
        /// JKHETCOEFB.
        /// </summary>
        public static readonly CxvPropertyDeclaration PrandtlExp_Property;

        /// <summary>
        /// JKHETCOEFC.
        /// </summary>
        public static readonly CxvPropertyDeclaration ViscosityExp_Property;
        #endregion

        #region Variables
        /// <summary>
        /// MultiMap of Specification. Valid Values: LMTD, TEMP, STEAM.
        /// </summary>
        public object HeatingOption_MultiMap
        {
            // Returns the heating selector from the base view model. The static constructor binds
            // it to @main.Input.JKHETOPT, where each of its three options stores LMTD, TEMP or
            // STEAM. It registers no visibility or enabled test of its own.
            get { return this.GetValue(HeatingOption_MultiMap_Property); }
        }

        /// <summary>
        /// GroupBox State of SteamHeating
        /// </summary>
        public object SteamHeating_State
        {
            // Returns the state object of the steam heating group box. Its declaration holds only
            // a visibility test at @main.CC Nodes.JHSTMSPC and binds no input path, so there is no
            // stored input value behind it.
            get { return this.GetValue(SteamHeating_State_Property); }
        }

        /// <summary>
        /// MultiMap of JKHETOPSTM. Valid Values: PRESSURE, TEMPERATURE.
        /// </summary>
        public object SteamSpec_MultiMap
        {
            // Returns the steam specification selector bound to @main.Input.JKHETOPSTM. Its two
            // options store PRESSURE or TEMPERATURE and take their text only from
            // DisplayResourceKey, with no literal Display string.
            get { return this.GetValue(SteamSpec_MultiMap_Property); }
        }

        /// <summary>
        /// JKHETPRES.
        /// </summary>
        public object SteamPressureVal_var
        {
            // Returns the steam pressure field bound to @main.Input.JKHETPRES, which is visible
            // under @main.CC Nodes.JHSTMPRS. SteamTempVal_var uses a different node, so each field
            // is switched by its own test.
            get { return this.GetValue(SteamPressureVal_var_Property); }
        }

        /// <summary>
        /// JKHETTEMP.
        /// </summary>
        public object SteamTempVal_var
        {
            // Returns the steam temperature field bound to @main.Input.JKHETTEMP. Its visibility
            // comes from @main.CC Nodes.JHSTMTMP and not from the SteamSpec_MultiMap value, so
            // which field shows for a given choice depends on how that node evaluates.
            get { return this.GetValue(SteamTempVal_var_Property); }
        }

        /// <summary>
        /// MultiMap of JKHETOPLM. Valid Values: HEAT, DUTY.
        /// </summary>
        public object LimitingMethod_MultiMap
        {
            // Returns the limiting-method selector bound to @main.Input.JKHETOPLM. Its two options
            // store HEAT or DUTY, and their labels come from the latent heat and maximum duty
            // resource keys.
            get { return this.GetValue(LimitingMethod_MultiMap_Property); }
        }

        /// <summary>
        /// JKHETSTEAMF.
        /// </summary>
        public object SteamMassFlowRateVal_var
        {
            // Returns the steam mass flow field bound to @main.Input.JKHETSTEAMF. It is visible
            // only while the logical test at @main.CC Nodes.JHSTMMFL holds.
            get { return this.GetValue(SteamMassFlowRateVal_var_Property); }
        }

        /// <summary>
        /// JKHETMXDUT.
        /// </summary>
        public object MaxDutyVal_var
        {
            // Returns the maximum duty field bound to @main.Input.JKHETMXDUT. Its visibility is
            // tied to @main.CC Nodes.JHSTMMXD and not directly to the LimitingMethod_MultiMap
            // value.
            get { return this.GetValue(MaxDutyVal_var_Property); }
        }

        /// <summary>
        /// JKHETUA.
        /// </summary>
        public object HeatTransCoeffVal_var
        {
            // Returns a field bound to @main.Input.JKHETUA that has no test of its own.
            // OverallCoeff_var binds the same input path, so both properties read and write one
            // stored value.
            get { return this.GetValue(HeatTransCoeffVal_var_Property); }
        }

        /// <summary>
        /// JH_DUTY.
        /// </summary>
        public object SpecifiedDutyVal_var
        {
            // Returns the specified duty field bound to @main.Input.JH_DUTY, which is visible
            // under @main.CC Nodes.JHSPCDTY. This is one of the few input paths here that start
            // with JH_ and not JKHET, along with the fluid option and library paths held in the
            // constants.
            get { return this.GetValue(SpecifiedDutyVal_var_Property); }
        }

        /// <summary>
        /// GroupBox State of LMTDTempRate
        /// </summary>
        public object LMTDTempRate_State
        {
            // Returns the state of the LMTD group box, which is visible under @main.CC
            // Nodes.JHLMTD. Like every group box on this form, it binds no input path.
            get { return this.GetValue(LMTDTempRate_State_Property); }
        }

        /// <summary>
        /// JKHETMTI.
        /// </summary>
        public object InletMediumTempHeat_var
        {
            // Returns the inlet medium temperature field bound to @main.Input.JKHETMTI. Its
            // declaration carries no visibility or enabled test.
            get { return this.GetValue(InletMediumTempHeat_var_Property); }
        }

        /// <summary>
        /// JKHETFLW.
        /// </summary>
        public object MediumMassFlowRate_var
        {
            // Returns one of the two fields bound to @main.Input.JKHETFLW. This one has no test,
            // while SpecMediumMassFlowRate_var adds a visibility test at @main.CC Nodes.JHMEDMS.
            // Removing either declaration leaves the other still editing the same input.
            get { return this.GetValue(MediumMassFlowRate_var_Property); }
        }

        /// <summary>
        /// GroupBox State of MediumTemp
        /// </summary>
        public object MediumTemp_State
        {
            // Returns the state of the medium temperature group box, which is visible under
            // @main.CC Nodes.JHMDTMP and bound to no input.
            get { return this.GetValue(MediumTemp_State_Property); }
        }

        /// <summary>
        /// JKHETMEDT.
        /// </summary>
        public object MediumTempHeat_var
        {
            // Returns the medium temperature field bound to @main.Input.JKHETMEDT, which registers
            // no test of its own.
            get { return this.GetValue(MediumTempHeat_var_Property); }
        }

        /// <summary>
        /// JKHETFLW.
        /// </summary>
        public object SpecMediumMassFlowRate_var
        {
            // Returns the second view of @main.Input.JKHETFLW. It is shown only while @main.CC
            // Nodes.JHMEDMS holds, and edits here and through MediumMassFlowRate_var reach the
            // same input.
            get { return this.GetValue(SpecMediumMassFlowRate_var_Property); }
        }

        /// <summary>
        /// MultiMap of JKHETOPTUA. Valid Values: OVERALL, FILM.
        /// </summary>
        public object HeatXferCoeff_MultiMap
        {
            // Returns the coefficient-method selector bound to @main.Input.JKHETOPTUA, which is
            // visible under @main.CC Nodes.JHHXCOEF. Its option Value strings are not the same as
            // the OVERALL and FILM values written to the input.
            get { return this.GetValue(HeatXferCoeff_MultiMap_Property); }
        }

        /// <summary>
        /// JKHETUA.
        /// </summary>
        public object OverallCoeff_var
        {
            // Returns the overall coefficient field. It shares @main.Input.JKHETUA with
            // HeatTransCoeffVal_var, but it is enabled only while @main.CC Nodes.JHOVRAL holds and
            // has no visibility test.
            get { return this.GetValue(OverallCoeff_var_Property); }
        }

        /// <summary>
        /// MultiMap of JH_PROPOPT. Valid Values: LIBRARY, PROPERTY.
        /// </summary>
        public object FluidPropOpt_MultiMap
        {
            // Returns the fluid property option selector. OnSubPropertyDataChanged reads this
            // getter on every sub-property change and passes the result to the helper, so anything
            // that changes what it returns also changes what the helper receives.
            get { return this.GetValue(FluidPropOpt_MultiMap_Property); }
        }

        /// <summary>
        /// MultiMap of JH_THERMALFD. Valid Values: CC12, CC16, CC20, CC24, CC28, CC4, CC8, CHEMTHERM, DWTHRMA, DWTHRMG, DWTHRMJ, DWTHRMMX, DWTHRMQ, DWTHRMRP, DWTHRMT, ETHANOL10, ETHANOL20, ETHANOL30, ETHANOL40, ETHANOL50, ETHANOL60, ETHANOL70, ETHANOL80, ETHANOL90, ETHGLYC10, ETHGLYC20, ETHGLYC30, ETHGLYC40, ETHGLYC50, ETHGLYC60, ETHGLYC70, ETHGLYC80, ETHGLYC90, MARLTHRM, METHNL10, METHNL20, METHNL30, METHNL40, METHNL50, METHNL60, METHNL70, METHNL80, METHNL90, MBLTHRM3, MBLTHRM5, MBLTHRML, PRPGLY10, PRPGLY20, PRPGLY30, PRPGLY40, PRPGLY50, PRPGLY60, PRPGLY70, PRPGLY80, PRPGLY90, SODCHL12, SODCHL16, SODCHL20, SODCHL24, SODCHL4, SODCHL8, SYLTHRM8, SYLTHRMX, THRMLN55, THRMLN60, THRMLN80, THRMFG1, THRMNL44, THRMNL55, THRMNL60, THRMNL66, THRMNL77, THRMNLF0, THRMNLF1, THRMNLF2, THRMNLF3, THRMNLV1, WATER.
        /// </summary>
        public object Library_MultiMap
        {
            // Returns the library selector. Its data path, FluidLibraryValuePath, is also passed
            // to the helper as an argument. OnSubPropertyDataChanged reads this value together
            // with FluidPropOpt_MultiMap before each helper call.
            get { return this.GetValue(Library_MultiMap_Property); }
        }

        /// <summary>
        /// When data has changed, check if the property is of interest.
        /// </summary>
        /// <param name="pd">Modified property declaration.</param>
        /// <param name="subPropertyName">If not null, a sub property in the multiple map that 
        /// was modified.  A null value means no sub-properties.</param>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            //// In order to show only the values for the selected library, but to keep the values for
            //// all the libraries, the view model code for Thermal Fluids Library needs to override OnSubPropertyDataChanged
            //// and manually call OnOwnerPropertyChanged for the value property.
            //// When the library is changed, the first OnSubPropertyDataChanged will be called with the MultiMap property.
            //// The second parameter, "subPropertyName", will be "Library".
            //// The 3rd OnSubPropertyDataChanged call will be on value property (JH_THERMALFD) with "subPropertyName" being null.
            //// Because MultiMap contains sub properties, the Data service is not notified of the third OnSubPropertyDataChanged.
            //// If the data service is not notified, this Third value won't be stored in DataService.
            //// As a result, values for other library have been overwritter.
            //// With the OnSubPropertyDataChanged, the DMS will be notified of the third call.
            if (BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Helpers.HeatXferHelper.SetFluidLibraryValues(pd, subPropertyName, this, FluidLibraryVariable, FluidLibraryActiveCCPath, FluidLibraryValuePath, FluidPropertiesActiveCCPath, ThermalFluidPropertiesOptionValuePath, this.FluidPropOpt_MultiMap, this.Library_MultiMap))
            {
                // Runs only when the helper returns true. On false, the base handler is skipped
                // for this pd and subPropertyName, so the default processing for that change does
                // not happen. Every call described in the comment above, the Library change first
                // and the later value-path change, goes through this same check.
                base.OnSubPropertyDataChanged(pd, subPropertyName);
            }
        }

        /// <summary>
        /// GroupBox State of SpecFluidProps
        /// </summary>
        public object SpecFluidProps_var
        {
            // Returns the state of the fluid properties group box. It shares the visibility test
            // at @main.CC Nodes.JHTHERM with FluidPropOpt_MultiMap and is enabled through
            // FluidPropertiesActiveCCPath, the same path the helper receives.
            get { return this.GetValue(SpecFluidProps_var_Property); }
        }

        /// <summary>
        /// JKHETCP.
        /// </summary>
        public object SpecHeatCapacity_var
        {
            // Returns the specific heat field bound to @main.Input.JKHETCP. Its declaration sets
            // no visibility or enabled test.
            get { return this.GetValue(SpecHeatCapacity_var_Property); }
        }

        /// <summary>
        /// JKHETRHO.
        /// </summary>
        public object Density_var
        {
            // Returns the density field bound to @main.Input.JKHETRHO, which is registered without
            // a test of its own.
            get { return this.GetValue(Density_var_Property); }
        }

        /// <summary>
        /// JKHETMU.
        /// </summary>
        public object Viscosity_var
        {
            // Returns the viscosity field bound to @main.Input.JKHETMU. Like the other fluid
            // property inputs, it has no condition in its own declaration.
            get { return this.GetValue(Viscosity_var_Property); }
        }

        /// <summary>
        /// JKHETKT.
        /// </summary>
        public object Conductivity_var
        {
            // Returns the conductivity field bound to @main.Input.JKHETKT, which is registered
            // without any visibility or enabled test.
            get { return this.GetValue(Conductivity_var_Property); }
        }

        /// <summary>
        /// MultiMap of JKHETOPTFIL. Valid Values: FIXED, CORRELATION.
        /// </summary>
        public object FilmXferOpt_MultiMap
        {
            // Returns the film coefficient selector bound to @main.Input.JKHETOPTFIL, whose
            // options store FIXED or CORRELATION. It is visible under @main.CC Nodes.JHFXDISP, the
            // same node that controls SiederTate_State.
            get { return this.GetValue(FilmXferOpt_MultiMap_Property); }
        }

        /// <summary>
        /// JKHETFILMCO.
        /// </summary>
        public object FixedCoeff_var
        {
            // Returns the fixed film coefficient field bound to @main.Input.JKHETFILMCO. The test
            // at @main.CC Nodes.JHFXFLM is an enabled condition, so it decides whether the field
            // can be edited, not whether it appears.
            get { return this.GetValue(FixedCoeff_var_Property); }
        }

        /// <summary>
        /// GroupBox State of SiederTate
        /// </summary>
        public object SiederTate_State
        {
            // Returns the state of the correlation group box. It is visible under @main.CC
            // Nodes.JHFXDISP and enabled under @main.CC Nodes.JHSTPROP, and it binds no input.
            get { return this.GetValue(SiederTate_State_Property); }
        }

        /// <summary>
        /// JKHETNUSSDN.
        /// </summary>
        public object NusseltDiam_var
        {
            // Returns the field bound to @main.Input.JKHETNUSSDN, which is registered without a
            // test of its own.
            get { return this.GetValue(NusseltDiam_var_Property); }
        }

        /// <summary>
        /// JKHETHYD.
        /// </summary>
        public object HydraulicDiam_var
        {
            // Returns the field bound to @main.Input.JKHETHYD, with no visibility or enabled
            // condition in its declaration.
            get { return this.GetValue(HydraulicDiam_var_Property); }
        }

        /// <summary>
        /// JKHETCOEFF.
        /// </summary>
        public object Coefficient
        {
            // Returns the field bound to @main.Input.JKHETCOEFF. This property and the three after
            // it drop the _var suffix, and their registered names match the property names
            // exactly.
            get { return this.GetValue(Coefficient_Property); }
        }

        /// <summary>
        /// JKHETCOEFA.
        /// </summary>
        public object ReynoldsExp
        {
            // Returns the field bound to @main.Input.JKHETCOEFA, which is registered without a
            // test.
            get { return this.GetValue(ReynoldsExp_Property); }
        }

        /// <summary>
        /// JKHETCOEFB.
        /// </summary>
        public object PrandtlExp
        {
            // Returns the field bound to @main.Input.JKHETCOEFB, which is registered without a
            // test.
            get { return this.GetValue(PrandtlExp_Property); }
        }

        /// <summary>
        /// JKHETCOEFC.
        /// </summary>
        public object ViscosityExp
        {
            // Returns the field bound to @main.Input.JKHETCOEFC. It is the last getter, and its
            // declaration is the last one the static constructor assigns.
            get { return this.GetValue(ViscosityExp_Property); }
        }
        #endregion

        /// <summary>
        /// Initializes static members of the <see cref="MMRCSTR_HeatXfer_JacketHeating_ViewModel"/> class.
        /// </summary>
        static MMRCSTR_HeatXfer_JacketHeating_ViewModel()
        {
#pragma warning disable 1587
            #region Property Initialization
#pragma warning restore 1587
            // C# runs this static constructor before any instance is created or any static field
            // is read, so every declaration field is set before a getter can pass it to GetValue.
            // Each registration gives the property name, this type and a property object. This
            // selector declares one variable, HeatingOption, at @main.Input.JKHETOPT, and each
            // option pairs a label with one value of that variable.
            HeatingOption_MultiMap_Property = CxvPropertyDeclaration.Register(
                "HeatingOption_MultiMap",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable() 
                        { 
                            // Name is the key that each option below uses in
                            // CxvMultiMapValue.Variable. If it is renamed here without renaming
                            // those Variable strings, the options refer to a name this map no
                            // longer declares.
                            Name = "HeatingOption", DataPath = "@main.Input.JKHETOPT" 
                        },
                    },
                    Options =
                    {
                        #region  "LMTD", "Calculate from logarithmic mean temperature difference" 
                        new CxvMultiMapOption()
                        {
                            // This option sets both a literal Display string and a
                            // DisplayResourceKey. The TEMP and STEAM options do the same, using
                            // keys from the MMBatchSep_HeatXfer_JacketHeating family.
                            Display = "LMTD",
                            DisplayResourceKey = "MMBatchSep_HeatXfer_JacketHeating_LMTD",
                            Values = { new CxvMultiMapValue() { Variable = "HeatingOption", Value = "LMTD" },  }
                        },
                        #endregion

                        #region  "TEMP", "Specified medium temperature" 
                        new CxvMultiMapOption()
                        {
                            Display = "Specified medium temperature",
                            DisplayResourceKey = "MMBatchSep_HeatXfer_JacketHeating_SpecifiedMediumTemperature",
                            Values = { new CxvMultiMapValue() { Variable = "HeatingOption", Value = "TEMP" },  }
                        },
                        #endregion

                        #region  "STEAM", "Steam heating" 
                        new CxvMultiMapOption()
                        {
                            Display = "Steam heating",
                            DisplayResourceKey = "MMBatchSep_HeatXfer_JacketHeating_SteamHeating",
                            Values = { new CxvMultiMapValue() { Variable = "HeatingOption", Value = "STEAM" },  }
                        },
                        #endregion
                    }
                });

            // Group boxes are registered as CxvGroupBoxProperty with only logical tests and no
            // DataPath, so they store no input. This one takes its visibility from @main.CC
            // Nodes.JHSTMSPC.
            SteamHeating_State_Property = CxvPropertyDeclaration.Register(
                "SteamHeating_State",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvGroupBoxProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.JHSTMSPC" } });

            // The steam specification selector maps PRESSURE and TEMPERATURE into
            // @main.Input.JKHETOPSTM. Its options set only DisplayResourceKey, so their labels
            // come entirely from the resource lookup.
            SteamSpec_MultiMap_Property = CxvPropertyDeclaration.Register(
                "SteamSpec_MultiMap",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable() 
                        { 
                            // The single variable for the steam choice. Both options below refer
                            // to it by the name SteamSpec.
                            Name = "SteamSpec", DataPath = "@main.Input.JKHETOPSTM" 
                        },
                    },
                    Options =
                    {
                        #region  DisplayResourceKey = "MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display_Pressure" 
                        new CxvMultiMapOption()
                        {
                            // No Display and no option Value are set here, only the resource key
                            // and the stored value PRESSURE.
                            DisplayResourceKey = "MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display_Pressure",
                            Values = { new CxvMultiMapValue() { Variable = "SteamSpec", Value = "PRESSURE" },  }
                        },
                        #endregion

                        #region  DisplayResourceKey = "MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display_Temperature" 
                        new CxvMultiMapOption()
                        {
                            DisplayResourceKey = "MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display_Temperature",
                            Values = { new CxvMultiMapValue() { Variable = "SteamSpec", Value = "TEMPERATURE" },  }
                        },
                        #endregion
                    }
                });

            // A CxvVariableProperty binds one input path and can carry its own tests. Here the
            // pressure input at @main.Input.JKHETPRES is shown under @main.CC Nodes.JHSTMPRS.
            SteamPressureVal_var_Property = CxvPropertyDeclaration.Register(
                "SteamPressureVal_var",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.JHSTMPRS" }, DataPath = "@main.Input.JKHETPRES" });

            // The temperature counterpart of the pressure field, with its own node JHSTMTMP.
            // Neither declaration refers to the SteamSpec selector, so their visibility follows
            // only those node paths.
            SteamTempVal_var_Property = CxvPropertyDeclaration.Register(
                "SteamTempVal_var",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.JHSTMTMP" }, DataPath = "@main.Input.JKHETTEMP" });

            // The limiting-method selector for @main.Input.JKHETOPLM. Its options store HEAT or
            // DUTY and, like the steam specification options, carry only resource keys for their
            // text.
            LimitingMethod_MultiMap_Property = CxvPropertyDeclaration.Register(
                "LimitingMethod_MultiMap",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable() 
                        { 
                            // The single variable, named LimitingMethod. Both option values below
                            // refer to it by that name.
                            Name = "LimitingMethod", DataPath = "@main.Input.JKHETOPLM" 
                        },
                    },
                    Options =
                    {
                        #region  DisplayResourceKey = "MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display_Latent_heat" 
                        new CxvMultiMapOption()
                        {
                            // The resource key names latent heat while the stored value is HEAT.
                            // The stored string, not the label, is what reaches
                            // @main.Input.JKHETOPLM.
                            DisplayResourceKey = "MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display_Latent_heat",
                            Values = { new CxvMultiMapValue() { Variable = "LimitingMethod", Value = "HEAT" },  }
                        },
                        #endregion

                        #region  DisplayResourceKey = "MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display_Maximum_duty" 
                        new CxvMultiMapOption()
                        {
                            DisplayResourceKey = "MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display_Maximum_duty",
                            Values = { new CxvMultiMapValue() { Variable = "LimitingMethod", Value = "DUTY" },  }
                        },
                        #endregion
                    }
                });

            // Steam mass flow input at @main.Input.JKHETSTEAMF, whose visibility test is at
            // @main.CC Nodes.JHSTMMFL.
            SteamMassFlowRateVal_var_Property = CxvPropertyDeclaration.Register(
                "SteamMassFlowRateVal_var",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.JHSTMMFL" }, DataPath = "@main.Input.JKHETSTEAMF" });

            // Maximum duty input at @main.Input.JKHETMXDUT, shown under @main.CC Nodes.JHSTMMXD.
            // Like the other steam inputs, it does not refer to the selector that sits next to it.
            MaxDutyVal_var_Property = CxvPropertyDeclaration.Register(
                "MaxDutyVal_var",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.JHSTMMXD" }, DataPath = "@main.Input.JKHETMXDUT" });

            // Binds @main.Input.JKHETUA with no tests. OverallCoeff_var, registered later, binds
            // the same path with an enabled test, so this declaration is the view of that input
            // that has no condition.
            HeatTransCoeffVal_var_Property = CxvPropertyDeclaration.Register(
                "HeatTransCoeffVal_var",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.JKHETUA" });

            // Specified duty input at @main.Input.JH_DUTY, with a visibility test at @main.CC
            // Nodes.JHSPCDTY.
            SpecifiedDutyVal_var_Property = CxvPropertyDeclaration.Register(
                "SpecifiedDutyVal_var",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.JHSPCDTY" }, DataPath = "@main.Input.JH_DUTY" });

            // LMTD group box, visible under @main.CC Nodes.JHLMTD. Like the other group boxes, it
            // binds no input.
            LMTDTempRate_State_Property = CxvPropertyDeclaration.Register(
                "LMTDTempRate_State",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvGroupBoxProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.JHLMTD" } });

            // Inlet medium temperature input at @main.Input.JKHETMTI, registered without any test.
            InletMediumTempHeat_var_Property = CxvPropertyDeclaration.Register(
                "InletMediumTempHeat_var",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.JKHETMTI" });

            // The first of the two declarations bound to @main.Input.JKHETFLW. It has no test, so
            // it stays available whatever the node values are.
            MediumMassFlowRate_var_Property = CxvPropertyDeclaration.Register(
                "MediumMassFlowRate_var",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.JKHETFLW" });

            // Medium temperature group box, visible under @main.CC Nodes.JHMDTMP.
            MediumTemp_State_Property = CxvPropertyDeclaration.Register(
                "MediumTemp_State",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvGroupBoxProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.JHMDTMP" } });

            // Medium temperature input at @main.Input.JKHETMEDT, registered without a test.
            MediumTempHeat_var_Property = CxvPropertyDeclaration.Register(
                "MediumTempHeat_var",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.JKHETMEDT" });

            // The second declaration bound to @main.Input.JKHETFLW, visible only under @main.CC
            // Nodes.JHMEDMS. When that node is false, MediumMassFlowRate_var is still a view of
            // the same input.
            SpecMediumMassFlowRate_var_Property = CxvPropertyDeclaration.Register(
                "SpecMediumMassFlowRate_var",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.JHMEDMS" }, DataPath = "@main.Input.JKHETFLW" });

            // The coefficient-method selector. Unlike the selectors above, its options set Display
            // and an option Value but no DisplayResourceKey, and the whole selector is shown only
            // under @main.CC Nodes.JHHXCOEF.
            HeatXferCoeff_MultiMap_Property = CxvPropertyDeclaration.Register(
                "HeatXferCoeff_MultiMap",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable() 
                        { 
                            // The single variable, HeatXferCoeff, bound to @main.Input.JKHETOPTUA.
                            // Both options below write to it.
                            Name = "HeatXferCoeff", DataPath = "@main.Input.JKHETOPTUA" 
                        },
                    },
                    Options =
                    {
                        #region "Use overall heat transfer coefficient", Value = "XferCoeff_MultiMapOption_1"
                        new CxvMultiMapOption()
                        {
                            // The option Value XferCoeff_MultiMapOption_1 names the option itself,
                            // while the CxvMultiMapValue below writes OVERALL to the variable. For
                            // example, picking the film option writes FILM to
                            // @main.Input.JKHETOPTUA, not XferCoeff_MultiMapOption_2.
                            Display = "Use overall heat transfer coefficient",
                            Value = "XferCoeff_MultiMapOption_1",
                            Values = { new CxvMultiMapValue() { Variable = "HeatXferCoeff", Value = "OVERALL" },  }
                        },
                        #endregion

                        #region "Compute using process side and service side film heat transfer coefficients", Value = "XferCoeff_MultiMapOption_2"
                        new CxvMultiMapOption()
                        {
                            Display = "Compute using process side and service side film heat transfer coefficients",
                            Value = "XferCoeff_MultiMapOption_2",
                            Values = { new CxvMultiMapValue() { Variable = "HeatXferCoeff", Value = "FILM" },  }
                        },
                        #endregion
                    },
                    IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.JHHXCOEF" }
                });
            
            // The overall coefficient input shares @main.Input.JKHETUA with HeatTransCoeffVal_var
            // but is enabled only while @main.CC Nodes.JHOVRAL holds. Editing it changes the value
            // the other field shows.
            OverallCoeff_var_Property = CxvPropertyDeclaration.Register(
                "OverallCoeff_var",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.JHOVRAL" }, DataPath = "@main.Input.JKHETUA" });

            // The fluid property option selector. Its variable path comes from
            // ThermalFluidPropertiesOptionValuePath, the constant also passed to the helper, so
            // changing that constant moves the binding and the helper's path together. It is
            // visible under @main.CC Nodes.JHTHERM and enabled under @main.CC Nodes.JHTHRMP.
            FluidPropOpt_MultiMap_Property = CxvPropertyDeclaration.Register(
                "FluidPropOpt_MultiMap",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable() 
                        { 
                            // The single variable, named FluidPropOpt. It is bound through the
                            // constant, not through a literal path as most variables here are.
                            Name = "FluidPropOpt", DataPath = ThermalFluidPropertiesOptionValuePath 
                        },
                    },
                    Options =
                    {
                        #region "Select thermal fluid from library", Value = "FluidPropOpt_MultiMapOption_1"
                        new CxvMultiMapOption()
                        {
                            // The two options store LIBRARY or PROPERTY in the input at
                            // ThermalFluidPropertiesOptionValuePath. The option Value strings
                            // FluidPropOpt_MultiMapOption_1 and _2 only name the options.
                            Display = "Select thermal fluid from library",
                            Value = "FluidPropOpt_MultiMapOption_1",
                            Values = { new CxvMultiMapValue() { Variable = "FluidPropOpt", Value = "LIBRARY" },  }
                        },
                        #endregion

                        #region "Specify fluid properties", Value = "FluidPropOpt_MultiMapOption_2"
                        new CxvMultiMapOption()
                        {
                            Display = "Specify fluid properties",
                            Value = "FluidPropOpt_MultiMapOption_2",
                            Values = { new CxvMultiMapValue() { Variable = "FluidPropOpt", Value = "PROPERTY" },  }
                        },
                        #endregion
                    },
                    IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.JHTHRMP" },
                    IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.JHTHERM" }
                });
            
            // The library selector has one variable at FluidLibraryValuePath and one option per
            // fluid. It is enabled by FluidLibraryActiveCCPath and has no visibility test. In
            // every option, the option Value and the stored value are the same code; for example,
            // the Calcium Chloride 12% entry writes CC12 to @main.Input.JH_THERMALFD.
            Library_MultiMap_Property = CxvPropertyDeclaration.Register(
                "Library_MultiMap",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable() 
                        { 
                            // The variable named Library. Every option below refers to this name,
                            // and it is also the subPropertyName that the comment in
                            // OnSubPropertyDataChanged describes for the first call after a
                            // library change.
                            Name = "Library", DataPath = FluidLibraryValuePath 
                        },
                    },
                    Options =
                    {
                        #region "Calcium Chloride 12%", Value = "CC12"
                        new CxvMultiMapOption()
                        {
                            // The options are ordered by their codes as strings, not by number, so
                            // CC28 is followed by CC4 and CC8, and SODCHL24 by SODCHL4 and
                            // SODCHL8. The percentage, such as 12% here, appears only in the
                            // display text.
                            Display = "Calcium Chloride 12%",
                            Value = "CC12",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "CC12" },  }
                        },
                        #endregion

                        #region "Calcium Chloride 16%", Value = "CC16"
                        new CxvMultiMapOption()
                        {
                            Display = "Calcium Chloride 16%",
                            Value = "CC16",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "CC16" },  }
                        },
                        #endregion

                        #region "Calcium Chloride 20%", Value = "CC20"
                        new CxvMultiMapOption()
                        {
                            Display = "Calcium Chloride 20%",
                            Value = "CC20",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "CC20" },  }
                        },
                        #endregion

                        #region "Calcium Chloride 24%", Value = "CC24"
                        new CxvMultiMapOption()
                        {
                            Display = "Calcium Chloride 24%",
                            Value = "CC24",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "CC24" },  }
                        },
                        #endregion

                        #region "Calcium Chloride 28%", Value = "CC28"
                        new CxvMultiMapOption()
                        {
                            Display = "Calcium Chloride 28%",
                            Value = "CC28",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "CC28" },  }
                        },
                        #endregion

                        #region "Calcium Chloride 4%", Value = "CC4"
                        new CxvMultiMapOption()
                        {
                            Display = "Calcium Chloride 4%",
                            Value = "CC4",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "CC4" },  }
                        },
                        #endregion

                        #region "Calcium Chloride 8%", Value = "CC8"
                        new CxvMultiMapOption()
                        {
                            Display = "Calcium Chloride 8%",
                            Value = "CC8",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "CC8" },  }
                        },
                        #endregion

                        #region "CHEMTHERM-550", Value = "CHEMTHERM"
                        new CxvMultiMapOption()
                        {
                            Display = "CHEMTHERM-550",
                            Value = "CHEMTHERM",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "CHEMTHERM" },  }
                        },
                        #endregion

                        #region "DOWTHERM-A", Value = "DWTHRMA"
                        new CxvMultiMapOption()
                        {
                            Display = "DOWTHERM-A",
                            Value = "DWTHRMA",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "DWTHRMA" },  }
                        },
                        #endregion

                        #region "DOWTHERM-G", Value = "DWTHRMG"
                        new CxvMultiMapOption()
                        {
                            Display = "DOWTHERM-G",
                            Value = "DWTHRMG",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "DWTHRMG" },  }
                        },
                        #endregion

                        #region "DOWTHERM-J", Value = "DWTHRMJ"
                        new CxvMultiMapOption()
                        {
                            Display = "DOWTHERM-J",
                            Value = "DWTHRMJ",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "DWTHRMJ" },  }
                        },
                        #endregion

                        #region "DOWTHERM-MX", Value = "DWTHRMMX"
                        new CxvMultiMapOption()
                        {
                            Display = "DOWTHERM-MX",
                            Value = "DWTHRMMX",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "DWTHRMMX" },  }
                        },
                        #endregion

                        #region "DOWTHERM-Q", Value = "DWTHRMQ"
                        new CxvMultiMapOption()
                        {
                            Display = "DOWTHERM-Q",
                            Value = "DWTHRMQ",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "DWTHRMQ" },  }
                        },
                        #endregion

                        #region "DOWTHERM-RP", Value = "DWTHRMRP"
                        new CxvMultiMapOption()
                        {
                            Display = "DOWTHERM-RP",
                            Value = "DWTHRMRP",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "DWTHRMRP" },  }
                        },
                        #endregion

                        #region "DOWTHERM-T", Value = "DWTHRMT"
                        new CxvMultiMapOption()
                        {
                            Display = "DOWTHERM-T",
                            Value = "DWTHRMT",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "DWTHRMT" },  }
                        },
                        #endregion

                        #region "Ethanol 10%", Value = "ETHANOL10"
                        new CxvMultiMapOption()
                        {
                            Display = "Ethanol 10%",
                            Value = "ETHANOL10",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "ETHANOL10" },  }
                        },
                        #endregion

                        #region "Ethanol 20%", Value = "ETHANOL20"
                        new CxvMultiMapOption()
                        {
                            Display = "Ethanol 20%",
                            Value = "ETHANOL20",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "ETHANOL20" },  }
                        },
                        #endregion

                        #region "Ethanol 30%", Value = "ETHANOL30"
                        new CxvMultiMapOption()
                        {
                            Display = "Ethanol 30%",
                            Value = "ETHANOL30",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "ETHANOL30" },  }
                        },
                        #endregion

                        #region "Ethanol 40%", Value = "ETHANOL40"
                        new CxvMultiMapOption()
                        {
                            Display = "Ethanol 40%",
                            Value = "ETHANOL40",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "ETHANOL40" },  }
                        },
                        #endregion

                        #region "Ethanol 50%", Value = "ETHANOL50"
                        new CxvMultiMapOption()
                        {
                            Display = "Ethanol 50%",
                            Value = "ETHANOL50",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "ETHANOL50" },  }
                        },
                        #endregion

                        #region "Ethanol 60%", Value = "ETHANOL60"
                        new CxvMultiMapOption()
                        {
                            Display = "Ethanol 60%",
                            Value = "ETHANOL60",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "ETHANOL60" },  }
                        },
                        #endregion

                        #region "Ethanol 70%", Value = "ETHANOL70"
                        new CxvMultiMapOption()
                        {
                            Display = "Ethanol 70%",
                            Value = "ETHANOL70",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "ETHANOL70" },  }
                        },
                        #endregion

                        #region "Ethanol 80%", Value = "ETHANOL80"
                        new CxvMultiMapOption()
                        {
                            Display = "Ethanol 80%",
                            Value = "ETHANOL80",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "ETHANOL80" },  }
                        },
                        #endregion

                        #region "Ethanol 90%", Value = "ETHANOL90"
                        new CxvMultiMapOption()
                        {
                            Display = "Ethanol 90%",
                            Value = "ETHANOL90",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "ETHANOL90" },  }
                        },
                        #endregion

                        #region "Ethylene Glycol 10%", Value = "ETHGLYC10"
                        new CxvMultiMapOption()
                        {
                            Display = "Ethylene Glycol 10%",
                            Value = "ETHGLYC10",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "ETHGLYC10" },  }
                        },
                        #endregion

                        #region "Ethylene Glycol 20%", Value = "ETHGLYC20"
                        new CxvMultiMapOption()
                        {
                            Display = "Ethylene Glycol 20%",
                            Value = "ETHGLYC20",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "ETHGLYC20" },  }
                        },
                        #endregion

                        #region "Ethylene Glycol 30%", Value = "ETHGLYC30"
                        new CxvMultiMapOption()
                        {
                            Display = "Ethylene Glycol 30%",
                            Value = "ETHGLYC30",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "ETHGLYC30" },  }
                        },
                        #endregion

                        #region "Ethylene Glycol 40%", Value = "ETHGLYC40"
                        new CxvMultiMapOption()
                        {
                            Display = "Ethylene Glycol 40%",
                            Value = "ETHGLYC40",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "ETHGLYC40" },  }
                        },
                        #endregion

                        #region "Ethylene Glycol 50%", Value = "ETHGLYC50"
                        new CxvMultiMapOption()
                        {
                            Display = "Ethylene Glycol 50%",
                            Value = "ETHGLYC50",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "ETHGLYC50" },  }
                        },
                        #endregion

                        #region "Ethylene Glycol 60%", Value = "ETHGLYC60"
                        new CxvMultiMapOption()
                        {
                            Display = "Ethylene Glycol 60%",
                            Value = "ETHGLYC60",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "ETHGLYC60" },  }
                        },
                        #endregion

                        #region "Ethylene Glycol 70%", Value = "ETHGLYC70"
                        new CxvMultiMapOption()
                        {
                            Display = "Ethylene Glycol 70%",
                            Value = "ETHGLYC70",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "ETHGLYC70" },  }
                        },
                        #endregion

                        #region "Ethylene Glycol 80%", Value = "ETHGLYC80"
                        new CxvMultiMapOption()
                        {
                            Display = "Ethylene Glycol 80%",
                            Value = "ETHGLYC80",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "ETHGLYC80" },  }
                        },
                        #endregion

                        #region "Ethylene Glycol 90%", Value = "ETHGLYC90"
                        new CxvMultiMapOption()
                        {
                            Display = "Ethylene Glycol 90%",
                            Value = "ETHGLYC90",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "ETHGLYC90" },  }
                        },
                        #endregion

                        #region "MARLOTHERM-S", Value = "MARLTHRM"
                        new CxvMultiMapOption()
                        {
                            Display = "MARLOTHERM-S",
                            Value = "MARLTHRM",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "MARLTHRM" },  }
                        },
                        #endregion

                        #region "Methanol 10%", Value = "METHNL10"
                        new CxvMultiMapOption()
                        {
                            Display = "Methanol 10%",
                            Value = "METHNL10",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "METHNL10" },  }
                        },
                        #endregion

                        #region "Methanol 20%", Value = "METHNL20"
                        new CxvMultiMapOption()
                        {
                            Display = "Methanol 20%",
                            Value = "METHNL20",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "METHNL20" },  }
                        },
                        #endregion

                        #region "Methanol 30%", Value = "METHNL30"
                        new CxvMultiMapOption()
                        {
                            Display = "Methanol 30%",
                            Value = "METHNL30",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "METHNL30" },  }
                        },
                        #endregion

                        #region "Methanol 40%", Value = "METHNL40"
                        new CxvMultiMapOption()
                        {
                            Display = "Methanol 40%",
                            Value = "METHNL40",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "METHNL40" },  }
                        },
                        #endregion

                        #region "Methanol 50%", Value = "METHNL50"
                        new CxvMultiMapOption()
                        {
                            Display = "Methanol 50%",
                            Value = "METHNL50",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "METHNL50" },  }
                        },
                        #endregion

                        #region "Methanol 60%", Value = "METHNL60"
                        new CxvMultiMapOption()
                        {
                            Display = "Methanol 60%",
                            Value = "METHNL60",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "METHNL60" },  }
                        },
                        #endregion

                        #region "Methanol 70%", Value = "METHNL70"
                        new CxvMultiMapOption()
                        {
                            Display = "Methanol 70%",
                            Value = "METHNL70",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "METHNL70" },  }
                        },
                        #endregion

                        #region "Methanol 80%", Value = "METHNL80"
                        new CxvMultiMapOption()
                        {
                            Display = "Methanol 80%",
                            Value = "METHNL80",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "METHNL80" },  }
                        },
                        #endregion

                        #region "Methanol 90%", Value = "METHNL90"
                        new CxvMultiMapOption()
                        {
                            Display = "Methanol 90%",
                            Value = "METHNL90",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "METHNL90" },  }
                        },
                        #endregion

                        #region "MOBILTHERM-603", Value = "MBLTHRM3"
                        new CxvMultiMapOption()
                        {
                            Display = "MOBILTHERM-603",
                            Value = "MBLTHRM3",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "MBLTHRM3" },  }
                        },
                        #endregion

                        #region "MOBILTHERM-605", Value = "MBLTHRM5"
                        new CxvMultiMapOption()
                        {
                            Display = "MOBILTHERM-605",
                            Value = "MBLTHRM5",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "MBLTHRM5" },  }
                        },
                        #endregion

                        #region "MOBILTHERM-LIGHT", Value = "MBLTHRML"
                        new CxvMultiMapOption()
                        {
                            Display = "MOBILTHERM-LIGHT",
                            Value = "MBLTHRML",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "MBLTHRML" },  }
                        },
                        #endregion

                        #region "Propylene Glycol 10%", Value = "PRPGLY10"
                        new CxvMultiMapOption()
                        {
                            Display = "Propylene Glycol 10%",
                            Value = "PRPGLY10",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "PRPGLY10" },  }
                        },
                        #endregion

                        #region "Propylene Glycol 20%", Value = "PRPGLY20"
                        new CxvMultiMapOption()
                        {
                            Display = "Propylene Glycol 20%",
                            Value = "PRPGLY20",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "PRPGLY20" },  }
                        },
                        #endregion

                        #region "Propylene Glycol 30%", Value = "PRPGLY30"
                        new CxvMultiMapOption()
                        {
                            Display = "Propylene Glycol 30%",
                            Value = "PRPGLY30",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "PRPGLY30" },  }
                        },
                        #endregion

                        #region "Propylene Glycol 40%", Value = "PRPGLY40"
                        new CxvMultiMapOption()
                        {
                            Display = "Propylene Glycol 40%",
                            Value = "PRPGLY40",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "PRPGLY40" },  }
                        },
                        #endregion

                        #region "Propylene Glycol 50%", Value = "PRPGLY50"
                        new CxvMultiMapOption()
                        {
                            Display = "Propylene Glycol 50%",
                            Value = "PRPGLY50",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "PRPGLY50" },  }
                        },
                        #endregion

                        #region "Propylene Glycol 60%", Value = "PRPGLY60"
                        new CxvMultiMapOption()
                        {
                            Display = "Propylene Glycol 60%",
                            Value = "PRPGLY60",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "PRPGLY60" },  }
                        },
                        #endregion

                        #region "Propylene Glycol 70%", Value = "PRPGLY70"
                        new CxvMultiMapOption()
                        {
                            Display = "Propylene Glycol 70%",
                            Value = "PRPGLY70",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "PRPGLY70" },  }
                        },
                        #endregion

                        #region "Propylene Glycol 80%", Value = "PRPGLY80"
                        new CxvMultiMapOption()
                        {
                            Display = "Propylene Glycol 80%",
                            Value = "PRPGLY80",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "PRPGLY80" },  }
                        },
                        #endregion

                        #region "Propylene Glycol 90%", Value = "PRPGLY90"
                        new CxvMultiMapOption()
                        {
                            Display = "Propylene Glycol 90%",
                            Value = "PRPGLY90",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "PRPGLY90" },  }
                        },
                        #endregion

                        #region "Sodium Chloride 12%", Value = "SODCHL12"
                        new CxvMultiMapOption()
                        {
                            Display = "Sodium Chloride 12%",
                            Value = "SODCHL12",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "SODCHL12" },  }
                        },
                        #endregion

                        #region "Sodium Chloride 16%", Value = "SODCHL16"
                        new CxvMultiMapOption()
                        {
                            Display = "Sodium Chloride 16%",
                            Value = "SODCHL16",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "SODCHL16" },  }
                        },
                        #endregion

                        #region "Sodium Chloride 20%", Value = "SODCHL20"
                        new CxvMultiMapOption()
                        {
                            Display = "Sodium Chloride 20%",
                            Value = "SODCHL20",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "SODCHL20" },  }
                        },
                        #endregion

                        #region "Sodium Chloride 24%", Value = "SODCHL24"
                        new CxvMultiMapOption()
                        {
                            Display = "Sodium Chloride 24%",
                            Value = "SODCHL24",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "SODCHL24" },  }
                        },
                        #endregion

                        #region "Sodium Chloride 4%", Value = "SODCHL4"
                        new CxvMultiMapOption()
                        {
                            Display = "Sodium Chloride 4%",
                            Value = "SODCHL4",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "SODCHL4" },  }
                        },
                        #endregion

                        #region "Sodium Chloride 8%", Value = "SODCHL8"
                        new CxvMultiMapOption()
                        {
                            Display = "Sodium Chloride 8%",
                            Value = "SODCHL8",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "SODCHL8" },  }
                        },
                        #endregion

                        #region "SYLTHERM-800", Value = "SYLTHRM8"
                        new CxvMultiMapOption()
                        {
                            Display = "SYLTHERM-800",
                            Value = "SYLTHRM8",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "SYLTHRM8" },  }
                        },
                        #endregion

                        #region "SYLTHERM-XLT", Value = "SYLTHRMX"
                        new CxvMultiMapOption()
                        {
                            Display = "SYLTHERM-XLT",
                            Value = "SYLTHRMX",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "SYLTHRMX" },  }
                        },
                        #endregion

                        #region "THERMALANE-550-(FG-1)", Value = "THRMLN55"
                        new CxvMultiMapOption()
                        {
                            Display = "THERMALANE-550-(FG-1)",
                            Value = "THRMLN55",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "THRMLN55" },  }
                        },
                        #endregion

                        #region "THERMALANE-600", Value = "THRMLN60"
                        new CxvMultiMapOption()
                        {
                            Display = "THERMALANE-600",
                            Value = "THRMLN60",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "THRMLN60" },  }
                        },
                        #endregion

                        #region "THERMALANE-800", Value = "THRMLN80"
                        new CxvMultiMapOption()
                        {
                            Display = "THERMALANE-800",
                            Value = "THRMLN80",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "THRMLN80" },  }
                        },
                        #endregion

                        #region "THERMFG1", Value = "THRMFG1"
                        new CxvMultiMapOption()
                        {
                            Display = "THERMFG1",
                            Value = "THRMFG1",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "THRMFG1" },  }
                        },
                        #endregion

                        #region "THERMINOL-44", Value = "THRMNL44"
                        new CxvMultiMapOption()
                        {
                            Display = "THERMINOL-44",
                            Value = "THRMNL44",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "THRMNL44" },  }
                        },
                        #endregion

                        #region "THERMINOL-55", Value = "THRMNL55"
                        new CxvMultiMapOption()
                        {
                            Display = "THERMINOL-55",
                            Value = "THRMNL55",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "THRMNL55" },  }
                        },
                        #endregion

                        #region "THERMINOL-60", Value = "THRMNL60"
                        new CxvMultiMapOption()
                        {
                            Display = "THERMINOL-60",
                            Value = "THRMNL60",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "THRMNL60" },  }
                        },
                        #endregion

                        #region "THERMINOL-66", Value = "THRMNL66"
                        new CxvMultiMapOption()
                        {
                            Display = "THERMINOL-66",
                            Value = "THRMNL66",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "THRMNL66" },  }
                        },
                        #endregion

                        #region "THERMINOL-77", Value = "THRMNL77"
                        new CxvMultiMapOption()
                        {
                            Display = "THERMINOL-77",
                            Value = "THRMNL77",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "THRMNL77" },  }
                        },
                        #endregion

                        #region "THERMINOL-FR-0", Value = "THRMNLF0"
                        new CxvMultiMapOption()
                        {
                            Display = "THERMINOL-FR-0",
                            Value = "THRMNLF0",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "THRMNLF0" },  }
                        },
                        #endregion

                        #region "THERMINOL-FR-1", Value = "THRMNLF1"
                        new CxvMultiMapOption()
                        {
                            Display = "THERMINOL-FR-1",
                            Value = "THRMNLF1",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "THRMNLF1" },  }
                        },
                        #endregion

                        #region "THERMINOL-FR-2", Value = "THRMNLF2"
                        new CxvMultiMapOption()
                        {
                            Display = "THERMINOL-FR-2",
                            Value = "THRMNLF2",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "THRMNLF2" },  }
                        },
                        #endregion

                        #region "THERMINOL-FR-3", Value = "THRMNLF3"
                        new CxvMultiMapOption()
                        {
                            Display = "THERMINOL-FR-3",
                            Value = "THRMNLF3",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "THRMNLF3" },  }
                        },
                        #endregion

                        #region "THERMINOL-VP-1", Value = "THRMNLV1"
                        new CxvMultiMapOption()
                        {
                            Display = "THERMINOL-VP-1",
                            Value = "THRMNLV1",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "THRMNLV1" },  }
                        },
                        #endregion

                        #region "WATER", Value = "WATER"
                        new CxvMultiMapOption()
                        {
                            Display = "WATER",
                            Value = "WATER",
                            Values = { new CxvMultiMapValue() { Variable = "Library", Value = "WATER" },  }
                        },
                        #endregion
                    },
                    IsEnabledCondition = new CxvLogicalTest() { DataPath = FluidLibraryActiveCCPath }
                });

            // The fluid properties group box is shown under @main.CC Nodes.JHTHERM, the same test
            // used by the option selector. It is enabled through FluidPropertiesActiveCCPath, the
            // constant that OnSubPropertyDataChanged also passes to the helper.
            SpecFluidProps_var_Property = CxvPropertyDeclaration.Register(
                "SpecFluidProps_var",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvGroupBoxProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.JHTHERM" }, IsEnabledCondition = new CxvLogicalTest() { DataPath = FluidPropertiesActiveCCPath } });
            
            // Specific heat input at @main.Input.JKHETCP. This declaration and the next three add
            // no test of their own.
            SpecHeatCapacity_var_Property = CxvPropertyDeclaration.Register(
                "SpecHeatCapacity_var",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.JKHETCP" });

            // Density input at @main.Input.JKHETRHO, registered without a condition.
            Density_var_Property = CxvPropertyDeclaration.Register(
                "Density_var",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.JKHETRHO" });

            // Viscosity input at @main.Input.JKHETMU, registered without a condition.
            Viscosity_var_Property = CxvPropertyDeclaration.Register(
                "Viscosity_var",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.JKHETMU" });

            // Conductivity input at @main.Input.JKHETKT, the last of the four fluid property
            // inputs.
            Conductivity_var_Property = CxvPropertyDeclaration.Register(
                "Conductivity_var",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.JKHETKT" });

            // The film coefficient selector for @main.Input.JKHETOPTFIL, with options that store
            // FIXED or CORRELATION. It is visible under @main.CC Nodes.JHFXDISP, the same node
            // used for the correlation group box registered below.
            FilmXferOpt_MultiMap_Property = CxvPropertyDeclaration.Register(
                "FilmXferOpt_MultiMap",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable() 
                        { 
                            // The single variable, named FilmXferOpt. Both options refer to it in
                            // their CxvMultiMapValue.
                            Name = "FilmXferOpt", DataPath = "@main.Input.JKHETOPTFIL" 
                        },
                    },
                    Options =
                    {
                        #region "FilmHeatXferCoeff_MultiMapOption_1", Value = "FilmHeatXferCoeff_MultiMapOption_1"
                        new CxvMultiMapOption()
                        {
                            // This option and the Sieder-Tate option take their display text from
                            // TormedorResources, while the other selectors on this form use literal
                            // Display strings or DisplayResourceKey.
                            Display = TormedorResources.MMBatchSep_HeatXfer_FxdFilmHeatXferCoeff,
                            Value = "FilmHeatXferCoeff_MultiMapOption_1",
                            Values = { new CxvMultiMapValue() { Variable = "FilmXferOpt", Value = "FIXED" },  }
                        },
                        #endregion

                        #region "FilmHeatXferCoeff_MultiMapOption_2", Value = "FilmHeatXferCoeff_MultiMapOption_2"
                        new CxvMultiMapOption()
                        {
                            Display = TormedorResources.MMBatchSep_HeatXfer_CalcSiederTate,
                            Value = "FilmHeatXferCoeff_MultiMapOption_2",
                            Values = { new CxvMultiMapValue() { Variable = "FilmXferOpt", Value = "CORRELATION" },  }
                        },
                        #endregion

                    },
                    IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.JHFXDISP" }
                });

            // Fixed film coefficient input at @main.Input.JKHETFILMCO. It is enabled, not shown,
            // by @main.CC Nodes.JHFXFLM, so the field can appear without being editable.
            FixedCoeff_var_Property = CxvPropertyDeclaration.Register(
                "FixedCoeff_var",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.JHFXFLM" }, DataPath = "@main.Input.JKHETFILMCO" });

            // The correlation group box uses the same visibility node as the film selector,
            // @main.CC Nodes.JHFXDISP, so both appear and disappear together. Whether it is
            // enabled depends separately on @main.CC Nodes.JHSTPROP.
            SiederTate_State_Property = CxvPropertyDeclaration.Register(
                "SiederTate_State",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvGroupBoxProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.JHFXDISP" }, IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.JHSTPROP" } });

            // Input at @main.Input.JKHETNUSSDN, registered without a visibility or enabled test.
            NusseltDiam_var_Property = CxvPropertyDeclaration.Register(
                "NusseltDiam_var",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.JKHETNUSSDN" });

            // Input at @main.Input.JKHETHYD, registered without a test.
            HydraulicDiam_var_Property = CxvPropertyDeclaration.Register(
                "HydraulicDiam_var",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.JKHETHYD" });

            // Input at @main.Input.JKHETCOEFF. This declaration and the three that follow add no
            // condition of their own.
            Coefficient_Property = CxvPropertyDeclaration.Register(
                "Coefficient",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.JKHETCOEFF" });

            // Input at @main.Input.JKHETCOEFA for the ReynoldsExp property, registered without a
            // test.
            ReynoldsExp_Property = CxvPropertyDeclaration.Register(
                "ReynoldsExp",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.JKHETCOEFA" });

            // Input at @main.Input.JKHETCOEFB for the PrandtlExp property, registered without a
            // test.
            PrandtlExp_Property = CxvPropertyDeclaration.Register(
                "PrandtlExp",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.JKHETCOEFB" });

            // The last registration. Once it is assigned, every static declaration field this type
            // reads through GetValue has been set.
            ViscosityExp_Property = CxvPropertyDeclaration.Register(
                "ViscosityExp",
                typeof(MMRCSTR_HeatXfer_JacketHeating_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.JKHETCOEFC" });

#pragma warning disable 1587
#pragma warning restore 1587
            #endregion
        }
    }
}

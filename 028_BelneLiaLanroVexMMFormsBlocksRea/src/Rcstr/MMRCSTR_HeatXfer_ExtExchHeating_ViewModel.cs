/*
 * Exposes the inputs of an external exchanger heating setup as bindable properties for one tab
 * page. A static constructor registers one CxvPropertyDeclaration per property. Each declaration
 * is a variable bound to an @main.Input data path, a multi-map that turns a chosen display option
 * into a stored string, or a group box. Visibility or enabled state comes from logical tests on
 * @main.CC Nodes paths. Every getter returns GetValue for its own declaration. Sub-property
 * changes first go through HeatXferHelper.SetFluidLibraryValues, and they reach the base handler
 * only when that call returns true.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Helpers;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    /// <summary>
    /// The getters hold no logic of their own. Values, conditions and option lists all come from
    /// the declarations registered against this type in the static constructor. Adding a field
    /// therefore takes three pieces: a getter, a static readonly declaration field, and a Register
    /// call whose name string is the same text as the property name. Renaming only one of the three
    /// leaves the name string and the property out of step.
    /// </summary>
    public class MMRCSTR_HeatXfer_ExtExchHeating_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// This constant is only handed to HeatXferHelper.SetFluidLibraryValues. Unlike the four
        /// path constants below it, no registration in this class uses it, so here it is a bare
        /// variable name and not a data path.
        /// </summary>
        private const string FluidLibraryVariable = "XH_FLUIDLIB";
        /// <summary>
        /// Serves as the logical-test path that enables the Library multi-map, and is also passed
        /// to the helper. The control's enabled rule and the helper therefore read one node.
        /// Editing this text changes both users at once, which keeps them consistent.
        /// </summary>
        private const string FluidLibraryActiveCCPath = "@main.CC Nodes.XHLIBFLD";
        private const string FluidLibraryValuePath = "@main.Input.XH_THERMALFD";
        /// <summary>
        /// Enables both the SpecFluidProps_var group box and the SpecHeatCapacity_var field, and is
        /// also passed to the helper. Because both declarations test this one path, they are
        /// enabled or disabled together.
        /// </summary>
        private const string FluidPropertiesActiveCCPath = "@main.CC Nodes.XHFLDPRP";
        /// <summary>
        /// Data path of the FluidPropOpt multi-map, which stores LIBRARY or PROPERTY here. It is
        /// also passed to the helper, so the user's choice and the value the helper is given both
        /// refer to one stored location.
        /// </summary>
        private const string ThermalFluidPropertiesOptionValuePath = "@main.Input.XH_PROPOPT";
        /// <summary>
        /// Like every property below, the getter only calls GetValue with the matching static
        /// declaration, so what it returns is set entirely by how HeatingOption_MultiMap_Property
        /// was registered.
        /// </summary>
        public object HeatingOption_MultiMap
        {
            get
            {
                return this.GetValue(HeatingOption_MultiMap_Property);
            }
        }
        public object FractionVaporizedVal_var
        {
            get
            {
                return this.GetValue(FractionVaporizedVal_var_Property);
            }
        }
        public object MassBoilupRateVal_var
        {
            get
            {
                return this.GetValue(MassBoilupRateVal_var_Property);
            }
        }
        public object MoleBoilupRateVal_var
        {
            get
            {
                return this.GetValue(MoleBoilupRateVal_var_Property);
            }
        }
        public object SpecifiedDutyVal_var
        {
            get
            {
                return this.GetValue(SpecifiedDutyVal_var_Property);
            }
        }
        public object SpecMediumTempRate_var
        {
            get
            {
                return this.GetValue(SpecMediumTempRate_var_Property);
            }
        }
        public object MediumTempHeat_var
        {
            get
            {
                return this.GetValue(MediumTempHeat_var_Property);
            }
        }
        public object SpecHeatXferCoeff_var
        {
            get
            {
                return this.GetValue(SpecHeatXferCoeff_var_Property);
            }
        }
        public object SteamHeating_var
        {
            get
            {
                return this.GetValue(SteamHeating_var_Property);
            }
        }
        /// <summary>
        /// Its declaration is the only one here that sets ExposeAs to State and DisplayedCase to
        /// UpperCase. The other variable declarations set neither.
        /// </summary>
        public object SteamSpec_var
        {
            get
            {
                return this.GetValue(SteamSpec_var_Property);
            }
        }
        public object SteamPressureVal_var
        {
            get
            {
                return this.GetValue(SteamPressureVal_var_Property);
            }
        }
        public object SteamTempVal_var
        {
            get
            {
                return this.GetValue(SteamTempVal_var_Property);
            }
        }
        public object LimitingMethod_MultiMap
        {
            get
            {
                return this.GetValue(LimitingMethod_MultiMap_Property);
            }
        }
        public object SteamMassFlowRateVal_var
        {
            get
            {
                return this.GetValue(SteamMassFlowRateVal_var_Property);
            }
        }
        public object MaxDutyVal_var
        {
            get
            {
                return this.GetValue(MaxDutyVal_var_Property);
            }
        }
        public object HeatTransCoeffVal_var
        {
            get
            {
                return this.GetValue(HeatTransCoeffVal_var_Property);
            }
        }
        public object LMTD_var
        {
            get
            {
                return this.GetValue(LMTD_var_Property);
            }
        }
        public object InletMediumTemp_var
        {
            get
            {
                return this.GetValue(InletMediumTemp_var_Property);
            }
        }
        public object MediumMassFlowRate_var
        {
            get
            {
                return this.GetValue(MediumMassFlowRate_var_Property);
            }
        }
        public object HeatXferCoeff_var
        {
            get
            {
                return this.GetValue(HeatXferCoeff_var_Property);
            }
        }
        /// <summary>
        /// Read each time OnSubPropertyDataChanged runs and passed to the helper. Its value is
        /// evaluated before the helper call starts, not after.
        /// </summary>
        public object FluidPropOpt_MultiMap
        {
            get
            {
                return this.GetValue(FluidPropOpt_MultiMap_Property);
            }
        }
        /// <summary>
        /// Like FluidPropOpt_MultiMap, this is read at call time in OnSubPropertyDataChanged and
        /// handed to the helper, together with the constants that name its data path and enabling
        /// node.
        /// </summary>
        public object Library_MultiMap
        {
            get
            {
                return this.GetValue(Library_MultiMap_Property);
            }
        }
        /// <summary>
        /// Overrides the base sub-property change hook so the fluid library helper sees every
        /// change first. The helper gets the changed declaration, the sub-property name, this
        /// instance, the five fluid constants and the current values of the two fluid multi-maps.
        /// Its boolean result alone decides whether the base implementation runs. If the helper
        /// returns false, the base handler is skipped for that change.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // The five string constants are passed by position and all share the type string.
            // Swapping any two would still compile but hand the helper the wrong path or name. The
            // two multi-map values go last, read through their getters as the arguments are
            // evaluated from left to right.
            if(HeatXferHelper.SetFluidLibraryValues(pd, subPropertyName,this, FluidLibraryVariable,
                    FluidLibraryActiveCCPath, FluidLibraryValuePath, FluidPropertiesActiveCCPath,
                    ThermalFluidPropertiesOptionValuePath, FluidPropOpt_MultiMap, Library_MultiMap))
            {
                // Reached only when the helper returns true. Returning false therefore stops the
                // base class from handling this change at all.
                base.OnSubPropertyDataChanged(pd, subPropertyName);                
            }
        }
        /// <summary>
        /// A group box that is enabled rather than shown or hidden, driven by
        /// FluidPropertiesActiveCCPath.
        /// </summary>
        public object SpecFluidProps_var
        {
            get
            {
                return this.GetValue(SpecFluidProps_var_Property);
            }
        }
        public object SpecHeatCapacity_var
        {
            get
            {
                return this.GetValue(SpecHeatCapacity_var_Property);
            }
        }
        /// <summary>
        /// Each static readonly field holds the declaration that Register returned for the property
        /// of the same name. They are assigned once, in the static constructor, and every instance
        /// shares them. A field's name is the property name with _Property appended, and the
        /// getters rely on that pairing only through the field reference itself.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatingOption_MultiMap_Property;
        public static readonly CxvPropertyDeclaration FractionVaporizedVal_var_Property;
        public static readonly CxvPropertyDeclaration MassBoilupRateVal_var_Property;
        public static readonly CxvPropertyDeclaration MoleBoilupRateVal_var_Property;
        public static readonly CxvPropertyDeclaration SpecifiedDutyVal_var_Property;
        public static readonly CxvPropertyDeclaration SpecMediumTempRate_var_Property;
        public static readonly CxvPropertyDeclaration MediumTempHeat_var_Property;
        public static readonly CxvPropertyDeclaration SpecHeatXferCoeff_var_Property;
        public static readonly CxvPropertyDeclaration SteamHeating_var_Property;
        public static readonly CxvPropertyDeclaration SteamSpec_var_Property;
        public static readonly CxvPropertyDeclaration SteamPressureVal_var_Property;
        public static readonly CxvPropertyDeclaration SteamTempVal_var_Property;
        public static readonly CxvPropertyDeclaration LimitingMethod_MultiMap_Property;
        public static readonly CxvPropertyDeclaration SteamMassFlowRateVal_var_Property;
        public static readonly CxvPropertyDeclaration MaxDutyVal_var_Property;
        public static readonly CxvPropertyDeclaration HeatTransCoeffVal_var_Property;
        public static readonly CxvPropertyDeclaration LMTD_var_Property;
        public static readonly CxvPropertyDeclaration InletMediumTemp_var_Property;
        public static readonly CxvPropertyDeclaration MediumMassFlowRate_var_Property;
        public static readonly CxvPropertyDeclaration HeatXferCoeff_var_Property;
        public static readonly CxvPropertyDeclaration FluidPropOpt_MultiMap_Property;
        public static readonly CxvPropertyDeclaration Library_MultiMap_Property;
        public static readonly CxvPropertyDeclaration SpecFluidProps_var_Property;
        public static readonly CxvPropertyDeclaration SpecHeatCapacity_var_Property;
        /// <summary>
        /// The static constructor runs once, before the type is first used. Each statement calls
        /// Register with a property name string, this type as owner, and a metadata object built
        /// with an object initializer. The metadata uses only literal strings and the const fields,
        /// so no registration depends on any other static field having been set first.
        /// </summary>
        static MMRCSTR_HeatXfer_ExtExchHeating_ViewModel()
        {
            // The multi-map has a single variable, so every option writes exactly one value.
            // Options are matched to the variable by its Name, not by its data path.
            HeatingOption_MultiMap_Property = CxvPropertyDeclaration.Register("HeatingOption_MultiMap", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable
                        {
                            // Every CxvMultiMapValue below names this Name text in its Variable
                            // field. That link is by string, so renaming it here means renaming
                            // each reference below to match.
                            Name = "HeatingOption",
                            DataPath = "@main.Input.XH_OPT",
                        },
                    },
                    Options = 
                    {
                        new CxvMultiMapOption
                        {
                            // Each option in this selector sets both a plain Display label and a
                            // DisplayResourceKey. The LimitingMethod and fluid selectors further
                            // down set only Display.
                            Display = "Fraction vaporized",
                            DisplayResourceKey = "MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_Fraction_vaporized",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    // The object cast leaves the string unchanged. Selecting
                                    // "Fraction vaporized" writes FRAC to the HeatingOption
                                    // variable, which is stored at @main.Input.XH_OPT.
                                    Variable = "HeatingOption",
                                    Value = (object) "FRAC",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "LMTD",
                            DisplayResourceKey = "MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_LMTD",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    // Selecting the LMTD option writes LMTD to the same path. This
                                    // selector stores no other value alongside it.
                                    Variable = "HeatingOption",
                                    Value = (object) "LMTD",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Mass boilup rate",
                            DisplayResourceKey = "MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_Mass_boilup_rate",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    // Here the stored code differs from the label text. The label
                                    // reads "Mass boilup rate", while MASS-BR is what goes to
                                    // @main.Input.XH_OPT.
                                    Variable = "HeatingOption",
                                    Value = (object) "MASS-BR",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Mole boilup rate",
                            DisplayResourceKey = "MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_Mole_boilup_rate",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    // MOLE-BR is the mole-based counterpart of the previous option
                                    // and writes to the same variable.
                                    Variable = "HeatingOption",
                                    Value = (object) "MOLE-BR",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Specified duty",
                            DisplayResourceKey = "MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_Specified_duty",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    // DUTY is also one of LimitingMethod's stored values, but that
                                    // selector writes to @main.Input.XH_STEAMLIMT. The two DUTY
                                    // strings never share a location.
                                    Variable = "HeatingOption",
                                    Value = (object) "DUTY",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Specified medium temperature",
                            DisplayResourceKey = "MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_Specified_medium_temperature",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    // Writes TEMP. The medium temperature group box registered
                                    // below has its own visibility test and does not read this
                                    // value directly.
                                    Variable = "HeatingOption",
                                    Value = (object) "TEMP",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Steam heating",
                            DisplayResourceKey = "MMBatchSep_HeatXfer_ExtExchHeating_CxvMultiMapOption_Steam_heating",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    // Writes STEAM. None of the steam declarations below read
                                    // @main.Input.XH_OPT; each one is shown according to its own
                                    // @main.CC Nodes test.
                                    Variable = "HeatingOption",
                                    Value = (object) "STEAM",
                                },
                            },
                        },
                    },
                });
            // Shows the pattern most variable declarations follow: a DataPath for the bound value
            // plus an IsVisibleCondition whose CxvLogicalTest names a separate node path. The
            // bound input and the node that controls its visibility are two different paths.
            FractionVaporizedVal_var_Property = CxvPropertyDeclaration.Register("FractionVaporizedVal_var", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.XH_FRACVAP",
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.XHFRAC" },
                });
            // Bound to @main.Input.XH_FMBOILUP and shown according to the test on @main.CC
            // Nodes.XHDSPMBR.
            MassBoilupRateVal_var_Property = CxvPropertyDeclaration.Register("MassBoilupRateVal_var", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.XH_FMBOILUP",
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.XHDSPMBR" },
                });
            // The mole-based boilup value goes to @main.Input.XH_FBOILUP, with visibility tested
            // on a node other than the mass-based one.
            MoleBoilupRateVal_var_Property = CxvPropertyDeclaration.Register("MoleBoilupRateVal_var", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.XH_FBOILUP",
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.XHLMBR" },
                });
            // Bound to @main.Input.XH_DUTY. It is separate from MaxDutyVal_var, which binds
            // @main.Input.XH_MAXDUTY under a different visibility test.
            SpecifiedDutyVal_var_Property = CxvPropertyDeclaration.Register("SpecifiedDutyVal_var", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.XH_DUTY",
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.XHSPCDTY" },
                });
            // This group box has only a visibility test. MediumTempHeat_var and
            // SpecHeatXferCoeff_var, registered next, have no condition of their own.
            SpecMediumTempRate_var_Property = CxvPropertyDeclaration.Register("SpecMediumTempRate_var", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.XHMDTMP" },
                });
            // Bound to @main.Input.XH_TMED with no visibility or enabled condition in its own
            // declaration.
            MediumTempHeat_var_Property = CxvPropertyDeclaration.Register("MediumTempHeat_var", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.XH_TMED",
                });
            // The first of three declarations bound to @main.Input.XH_U. HeatTransCoeffVal_var and
            // HeatXferCoeff_var below point at the same path under different property names.
            SpecHeatXferCoeff_var_Property = CxvPropertyDeclaration.Register("SpecHeatXferCoeff_var", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.XH_U",
                });
            // A steam group box shown only when @main.CC Nodes.XHSTMSPC passes. Like the other
            // group boxes, it has no data path.
            SteamHeating_var_Property = CxvPropertyDeclaration.Register("SteamHeating_var", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.XHSTMSPC" },
                });
            // Exposed as a state variable, with its text shown in upper case. The other variable
            // declarations in this constructor set neither of these.
            SteamSpec_var_Property = CxvPropertyDeclaration.Register("SteamSpec_var", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.State,
                    DataPath = "@main.Input.XH_STEAMSPEC",
                    DisplayedCase = CxsDisplayedCase.UpperCase,
                });
            // Here IsVisibleCondition is listed before DataPath. Initializer order makes no
            // difference, because both are set before Register receives the object.
            SteamPressureVal_var_Property = CxvPropertyDeclaration.Register("SteamPressureVal_var", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvVariableProperty
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.XHSTMPRS" },
                    DataPath = "@main.Input.XH_PSTEAM",
                });
            // Bound to @main.Input.XH_TSTEAM. It has its own node test, separate from the steam
            // pressure field's test.
            SteamTempVal_var_Property = CxvPropertyDeclaration.Register("SteamTempVal_var", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvVariableProperty
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.XHSTMTMP" },
                    DataPath = "@main.Input.XH_TSTEAM",
                });
            // A two-option selector with one variable at @main.Input.XH_STEAMLIMT. It follows the
            // HeatingOption shape but has no resource keys.
            LimitingMethod_MultiMap_Property = CxvPropertyDeclaration.Register("LimitingMethod_MultiMap", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable
                        {
                            // Both option values below name LimitingMethod, so this Name and those
                            // strings have to stay identical.
                            Name = "LimitingMethod",
                            DataPath = "@main.Input.XH_STEAMLIMT",
                        },
                    },
                    Options = 
                    {
                        new CxvMultiMapOption
                        {
                            // This option sets only a Display label, with no DisplayResourceKey,
                            // unlike the HeatingOption entries.
                            Display = "Latent heat",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    // Choosing "Latent heat" stores HEAT at
                                    // @main.Input.XH_STEAMLIMT.
                                    Variable = "LimitingMethod",
                                    Value = (object) "HEAT",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Maximum duty",
                            Values = 
                            {
                                new CxvMultiMapValue
                                {
                                    // Choosing "Maximum duty" stores DUTY at the same path. The
                                    // string matches a HeatingOption value, but the two are stored
                                    // at different paths.
                                    Variable = "LimitingMethod",
                                    Value = (object) "DUTY",
                                },
                            },
                        },
                    },
                });
            // Bound to @main.Input.XH_FMSTEAM and shown according to @main.CC Nodes.XHSTMMFL.
            SteamMassFlowRateVal_var_Property = CxvPropertyDeclaration.Register("SteamMassFlowRateVal_var", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvVariableProperty
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.XHSTMMFL" },
                    DataPath = "@main.Input.XH_FMSTEAM",
                });
            // The maximum duty input has its own node test and path, separate from both
            // SpecifiedDutyVal_var and the LimitingMethod selector.
            MaxDutyVal_var_Property = CxvPropertyDeclaration.Register("MaxDutyVal_var", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvVariableProperty
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.XHSTMMXD" },
                    DataPath = "@main.Input.XH_MAXDUTY",
                });
            // The second declaration bound to @main.Input.XH_U. It has no condition of its own.
            HeatTransCoeffVal_var_Property = CxvPropertyDeclaration.Register("HeatTransCoeffVal_var", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.XH_U",
                });
            // The LMTD group box uses the same node test, @main.CC Nodes.XHLMTD, as
            // FluidPropOpt_MultiMap.
            LMTD_var_Property = CxvPropertyDeclaration.Register("LMTD_var", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.XHLMTD" },
                });
            // Bound to @main.Input.XH_TMEDIN with no condition of its own.
            InletMediumTemp_var_Property = CxvPropertyDeclaration.Register("InletMediumTemp_var", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.XH_TMEDIN",
                });
            // Bound to @main.Input.XH_FMMED, again with no condition in its declaration.
            MediumMassFlowRate_var_Property = CxvPropertyDeclaration.Register("MediumMassFlowRate_var", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.XH_FMMED",
                });
            // The third declaration bound to @main.Input.XH_U, registered under yet another
            // property name.
            HeatXferCoeff_var_Property = CxvPropertyDeclaration.Register("HeatXferCoeff_var", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.XH_U",
                });
            // This selector offers library or specified fluid properties. It is visible under the
            // same @main.CC Nodes.XHLMTD test as the LMTD group box, so the two show and hide
            // together.
            FluidPropOpt_MultiMap_Property = CxvPropertyDeclaration.Register("FluidPropOpt_MultiMap", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // Uses the shared constant instead of a literal, so this binding and
                            // the path handed to the helper cannot differ.
                            Name = "FluidPropOpt",
                            DataPath = ThermalFluidPropertiesOptionValuePath,
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // Unlike HeatingOption, each option here also sets its own Value,
                            // which names the option itself. The string actually written to the
                            // variable is the one in Values, here LIBRARY.
                            Display = "Select thermal fluid from library",
                            Value = "FluidPropOpt_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Selecting "Select thermal fluid from library" writes LIBRARY
                                    // to the path named by ThermalFluidPropertiesOptionValuePath.
                                    Variable = "FluidPropOpt",
                                    Value = "LIBRARY"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Specify fluid properties",
                            Value = "FluidPropOpt_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Selecting "Specify fluid properties" writes PROPERTY to the
                                    // same path.
                                    Variable = "FluidPropOpt",
                                    Value = "PROPERTY"
                                }
                            }
                        }
                    },
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.XHLMTD" },
                });
            // Unlike most declarations here, this one is controlled by an IsEnabledCondition
            // rather than a visibility test. Its enabling node is FluidLibraryActiveCCPath, which
            // is also passed to the helper.
            Library_MultiMap_Property = CxvPropertyDeclaration.Register("Library_MultiMap", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // Options reach the fluid library variable through this Name. Its
                            // DataPath is the shared FluidLibraryValuePath constant.
                            Name = "Library",
                            DataPath = FluidLibraryValuePath
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // In every fluid option, the option's Value and the string it writes
                            // are identical. Here both are CC12, so the identifier of the option
                            // and the value stored at @main.Input.XH_THERMALFD are the same.
                            Display = "Calcium Chloride 12%",
                            Value = "CC12",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "CC12"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Calcium Chloride 16%",
                            Value = "CC16",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "CC16"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Calcium Chloride 20%",
                            Value = "CC20",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "CC20"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Calcium Chloride 24%",
                            Value = "CC24",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "CC24"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Calcium Chloride 28%",
                            Value = "CC28",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "CC28"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Calcium Chloride 4%",
                            Value = "CC4",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // The options are listed in the text order of their labels,
                                    // which is why the 4% entry comes after 28% instead of before
                                    // 12%.
                                    Variable = "Library",
                                    Value = "CC4"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Calcium Chloride 8%",
                            Value = "CC8",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "CC8"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "CHEMTHERM-550",
                            Value = "CHEMTHERM",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "CHEMTHERM"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "DOWTHERM-A",
                            Value = "DWTHRMA",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "DWTHRMA"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "DOWTHERM-G",
                            Value = "DWTHRMG",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "DWTHRMG"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "DOWTHERM-J",
                            Value = "DWTHRMJ",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "DWTHRMJ"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "DOWTHERM-MX",
                            Value = "DWTHRMMX",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "DWTHRMMX"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "DOWTHERM-Q",
                            Value = "DWTHRMQ",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "DWTHRMQ"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "DOWTHERM-RP",
                            Value = "DWTHRMRP",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "DWTHRMRP"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "DOWTHERM-T",
                            Value = "DWTHRMT",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "DWTHRMT"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ethanol 10%",
                            Value = "ETHANOL10",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // The ethanol series runs from 10% to 90% in steps of 10. Each
                                    // label's number is repeated in the stored code, for example
                                    // ETHANOL10.
                                    Variable = "Library",
                                    Value = "ETHANOL10"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ethanol 20%",
                            Value = "ETHANOL20",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "ETHANOL20"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ethanol 30%",
                            Value = "ETHANOL30",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "ETHANOL30"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ethanol 40%",
                            Value = "ETHANOL40",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "ETHANOL40"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ethanol 50%",
                            Value = "ETHANOL50",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "ETHANOL50"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ethanol 60%",
                            Value = "ETHANOL60",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "ETHANOL60"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ethanol 70%",
                            Value = "ETHANOL70",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "ETHANOL70"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ethanol 80%",
                            Value = "ETHANOL80",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "ETHANOL80"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ethanol 90%",
                            Value = "ETHANOL90",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "ETHANOL90"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ethylene Glycol 10%",
                            Value = "ETHGLYC10",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // The ethylene glycol series follows the same 10% to 90%
                                    // pattern, with codes from ETHGLYC10 to ETHGLYC90.
                                    Variable = "Library",
                                    Value = "ETHGLYC10"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ethylene Glycol 20%",
                            Value = "ETHGLYC20",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "ETHGLYC20"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ethylene Glycol 30%",
                            Value = "ETHGLYC30",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "ETHGLYC30"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ethylene Glycol 40%",
                            Value = "ETHGLYC40",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "ETHGLYC40"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ethylene Glycol 50%",
                            Value = "ETHGLYC50",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "ETHGLYC50"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ethylene Glycol 60%",
                            Value = "ETHGLYC60",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "ETHGLYC60"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ethylene Glycol 70%",
                            Value = "ETHGLYC70",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "ETHGLYC70"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ethylene Glycol 80%",
                            Value = "ETHGLYC80",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "ETHGLYC80"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ethylene Glycol 90%",
                            Value = "ETHGLYC90",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "ETHGLYC90"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "MARLOTHERM-S",
                            Value = "MARLTHRM",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "MARLTHRM"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Methanol 10%",
                            Value = "METHNL10",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // The methanol entries use METHNL10 to METHNL90 as both option
                                    // value and stored string.
                                    Variable = "Library",
                                    Value = "METHNL10"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Methanol 20%",
                            Value = "METHNL20",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "METHNL20"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Methanol 30%",
                            Value = "METHNL30",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "METHNL30"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Methanol 40%",
                            Value = "METHNL40",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "METHNL40"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Methanol 50%",
                            Value = "METHNL50",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "METHNL50"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Methanol 60%",
                            Value = "METHNL60",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "METHNL60"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Methanol 70%",
                            Value = "METHNL70",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "METHNL70"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Methanol 80%",
                            Value = "METHNL80",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "METHNL80"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Methanol 90%",
                            Value = "METHNL90",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "METHNL90"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "MOBILTHERM-603",
                            Value = "MBLTHRM3",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "MBLTHRM3"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "MOBILTHERM-605",
                            Value = "MBLTHRM5",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "MBLTHRM5"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "MOBILTHERM-LIGHT",
                            Value = "MBLTHRML",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "MBLTHRML"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Propylene Glycol 10%",
                            Value = "PRPGLY10",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // The propylene glycol series uses codes from PRPGLY10 to
                                    // PRPGLY90, with labels and codes in step.
                                    Variable = "Library",
                                    Value = "PRPGLY10"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Propylene Glycol 20%",
                            Value = "PRPGLY20",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "PRPGLY20"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Propylene Glycol 30%",
                            Value = "PRPGLY30",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "PRPGLY30"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Propylene Glycol 40%",
                            Value = "PRPGLY40",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "PRPGLY40"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Propylene Glycol 50%",
                            Value = "PRPGLY50",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "PRPGLY50"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Propylene Glycol 60%",
                            Value = "PRPGLY60",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "PRPGLY60"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Propylene Glycol 70%",
                            Value = "PRPGLY70",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "PRPGLY70"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Propylene Glycol 80%",
                            Value = "PRPGLY80",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "PRPGLY80"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Propylene Glycol 90%",
                            Value = "PRPGLY90",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "PRPGLY90"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Sodium Chloride 12%",
                            Value = "SODCHL12",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // As with the calcium chloride entries, text ordering puts the
                                    // sodium chloride 4% and 8% options after 24%.
                                    Variable = "Library",
                                    Value = "SODCHL12"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Sodium Chloride 16%",
                            Value = "SODCHL16",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "SODCHL16"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Sodium Chloride 20%",
                            Value = "SODCHL20",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "SODCHL20"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Sodium Chloride 24%",
                            Value = "SODCHL24",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "SODCHL24"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Sodium Chloride 4%",
                            Value = "SODCHL4",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "SODCHL4"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Sodium Chloride 8%",
                            Value = "SODCHL8",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "SODCHL8"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "SYLTHERM-800",
                            Value = "SYLTHRM8",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "SYLTHRM8"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "SYLTHERM-XLT",
                            Value = "SYLTHRMX",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "SYLTHRMX"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "THERMALANE-550-(FG-1)",
                            Value = "THRMLN55",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "THRMLN55"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "THERMALANE-600",
                            Value = "THRMLN60",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "THRMLN60"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "THERMALANE-800",
                            Value = "THRMLN80",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "THRMLN80"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "THERMFG1",
                            Value = "THRMFG1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "THRMFG1"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "THERMINOL-44",
                            Value = "THRMNL44",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "THRMNL44"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "THERMINOL-55",
                            Value = "THRMNL55",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "THRMNL55"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "THERMINOL-60",
                            Value = "THRMNL60",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "THRMNL60"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "THERMINOL-66",
                            Value = "THRMNL66",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "THRMNL66"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "THERMINOL-77",
                            Value = "THRMNL77",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "THRMNL77"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "THERMINOL-FR-0",
                            Value = "THRMNLF0",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "THRMNLF0"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "THERMINOL-FR-1",
                            Value = "THRMNLF1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "THRMNLF1"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "THERMINOL-FR-2",
                            Value = "THRMNLF2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "THRMNLF2"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "THERMINOL-FR-3",
                            Value = "THRMNLF3",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "THRMNLF3"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "THERMINOL-VP-1",
                            Value = "THRMNLV1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "Library",
                                    Value = "THRMNLV1"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "WATER",
                            Value = "WATER",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // WATER is the last option, and its label, option value and
                                    // stored string are all the same text.
                                    Variable = "Library",
                                    Value = "WATER"
                                },
                            }
                        },
                    },
                    IsEnabledCondition = new CxvLogicalTest { DataPath = FluidLibraryActiveCCPath }
                });
            // This group box is enabled by FluidPropertiesActiveCCPath and has no visibility test.
            // The closing parenthesis on its own line does not change anything about the call.
            SpecFluidProps_var_Property = CxvPropertyDeclaration.Register("SpecFluidProps_var", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest { DataPath = FluidPropertiesActiveCCPath },
                }
            );
            // Bound to @main.Input.XH_CPMED and enabled by the same path as the SpecFluidProps_var
            // group box. This is the last registration, so once the static constructor finishes,
            // every static declaration field in the class has been assigned.
            SpecHeatCapacity_var_Property = CxvPropertyDeclaration.Register("SpecHeatCapacity_var", typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.XH_CPMED",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = FluidPropertiesActiveCCPath },
                });
        }
    }
}

/*
 * Declares the bindable properties behind a coil-heating tab page. Each static declaration
 * registers one property under a name, with this class as owner, and attaches one of three kinds
 * of metadata: a variable bound to one input data path, a multi-map that turns a list of choices
 * into values stored at one input path, or a group-box state that carries only conditions. Most
 * declarations add IsVisibleCondition or IsEnabledCondition tests that read '@main.CC Nodes'
 * paths, so what the page shows or lets the user edit follows data held outside this class. Each
 * instance property reads its value through the inherited GetValue, passing its own declaration.
 * The only logic is the OnSubPropertyDataChanged override, which hands the fluid choices and five
 * constants to HeatXferHelper.SetFluidLibraryValues and continues into the base handler only when
 * that call returns true.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Helpers;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    /// <summary>
    /// A view model for MMRCSTR_HeatXfer_CoilsHeating_View xaml;
    /// </summary>
    public class MMRCSTR_HeatXfer_CoilsHeating_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Passed to HeatXferHelper.SetFluidLibraryValues as its variable-name argument. No
        /// declaration in this class refers to it, so the override is its only user. A change here
        /// affects only what the helper receives.
        /// </summary>
        private const string FluidLibraryVariable = "CH_FLUIDLIB";
        /// <summary>
        /// Shared by two places: the enable test of Library_MultiMap and an argument of the helper
        /// call in the override. Because both read this one constant, the node that enables the
        /// library list and the node the helper is told about can never differ. Editing the text
        /// here changes both together.
        /// </summary>
        private const string FluidLibraryActiveCCPath = "@main.CC Nodes.CHLIBFLD";
        /// <summary>
        /// Input path where Library_MultiMap keeps its single variable, and also a helper argument.
        /// Keeping it in a constant means the multi-map and the helper always name the same stored
        /// input. A change to one without the other cannot happen while both use this field.
        /// </summary>
        private const string FluidLibraryValuePath = "@main.Input.CH_THERMALFD";
        /// <summary>
        /// Enable test for the SpecFluidProps_var group box and a helper argument. It sits beside
        /// the library constants because the helper receives the library path and this properties
        /// path in one call, so both sides of the fluid choice stay in step.
        /// </summary>
        private const string FluidPropertiesActiveCCPath = "@main.CC Nodes.CHFLDPRP";
        /// <summary>
        /// Data path of FluidPropOpt_MultiMap's only variable, whose options store LIBRARY or
        /// PROPERTY there. It is also the last path handed to the helper, right before the current
        /// values of FluidPropOpt_MultiMap and Library_MultiMap.
        /// </summary>
        private const string ThermalFluidPropertiesOptionValuePath = "@main.Input.CH_PROPOPT";

        // Properties that are specified in the page that this view model implements
        public static readonly CxvPropertyDeclaration HeatingOption_MultiMap_Property = CxvPropertyDeclaration.Register
            ("HeatingOption_MultiMap",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // The variable name links this entry to every option value below: each
                        // CxvMultiMapValue names HeatingOption in its Variable field. Renaming it
                        // here means renaming it in all three options, or those values would point
                        // at a variable this property does not declare. Unlike most multi-maps in
                        // this class, this one sets no IsVisibleCondition, so the choice itself
                        // carries no visibility test.
                        Name = "HeatingOption",
                        DataPath = "@main.Input.COIHETOPT"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption 
                    { 
                        // Options in this property set both Display text and a DisplayResourceKey,
                        // and none sets an option-level Value. HeatXferCoeff_MultiMap and
                        // Library_MultiMap take the other approach and give each option a Value.
                        // Only the inner CxvMultiMapValue here says what gets stored at COIHETOPT.
                        Display = "LMTD",
                        DisplayResourceKey = "MMBatchSep_HeatXfer_CoilsHeating_Lmtd",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Choosing this option pairs HeatingOption with LMTD. The other
                                // two options pair it with TEMP and STEAM, so the three stored
                                // strings are distinct and each names exactly one option. Adding a
                                // fourth choice means adding an option whose value differs from
                                // all three.
                                Variable = "HeatingOption",
                                Value = "LMTD"
                            }
                        }
                    },
                    new CxvMultiMapOption 
                    { 
                        Display = "Specified medium temperature", 
                        DisplayResourceKey = "MMBatchSep_HeatXfer_CoilsHeating_SpecifiedMedium_Temperature",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // TEMP is the stored value for the specified-medium-temperature
                                // option. The resource key keeps the same MMBatchSep prefix as its
                                // neighbours, so all three entries of this property read their
                                // text from one family of keys.
                                Variable = "HeatingOption",
                                Value = "TEMP"
                            }
                        }
                    },
                    new CxvMultiMapOption 
                    { 
                        Display = "Steam heating",
                        DisplayResourceKey = "MMBatchSep_HeatXfer_CoilsHeating_SteamHeating",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // STEAM is the third choice. Nothing in this class ties it to
                                // SteamHeating_State: that group box reads its own CC Nodes test,
                                // so showing the steam fields depends on that node's value and not
                                // on this option directly.
                                Variable = "HeatingOption",
                                Value = "STEAM"
                            }
                        }
                    }
                }
            });

        /// <summary>
        /// Read-only wrapper around the registered value. It declares no setter, so code in this
        /// class never assigns it. The page reads it by this property name, which is also the first
        /// argument of the registration above.
        /// </summary>
        public object HeatingOption_MultiMap
        {
            // GetValue is given the declaration registered under this same name. The same
            // one-to-one pairing of wrapper and declaration holds for every property in the class.
            get { return GetValue(HeatingOption_MultiMap_Property); }
        }

        // Properties that are specified in the page that this view model implements
        public static readonly CxvPropertyDeclaration SpecifiedDutyVal_var_Property = CxvPropertyDeclaration.Register
            ("SpecifiedDutyVal_var",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COIHETDUTY",
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CHSPCDTY"
                }
            });
        /// <summary>
        /// Exposes the duty input stored at COIHETDUTY. The declaration above makes its visibility
        /// follow the CHSPCDTY node test, and it sets no enable condition, so whenever the field is
        /// visible it is also editable as far as this class decides.
        /// </summary>
        public object SpecifiedDutyVal_var
        {
            get { return GetValue(SpecifiedDutyVal_var_Property); }
        }

        /// <summary>
        /// Group-box state with a visibility test but no DataPath. It only carries the condition
        /// read from the CHSTMSPC node, so it stores no input of its own. The steam inputs declared
        /// after it keep their own separate node tests.
        /// </summary>
        public static readonly CxvPropertyDeclaration SteamHeating_State_Property = CxvPropertyDeclaration.Register
            ("SteamHeating_State",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CHSTMSPC"
                }
            });
        /// <summary>
        /// Returns the group-box state via GetValue. Like every other wrapper here it declares no
        /// setter, so the box's visibility can change only through the data its condition reads.
        /// </summary>
        public object SteamHeating_State
        {
            get { return GetValue(SteamHeating_State_Property); }
        }

        // Properties that are specified in the page that this view model implements
        public static readonly CxvPropertyDeclaration SteamSpec_MultiMap_Property = CxvPropertyDeclaration.Register
            ("SteamSpec_MultiMap",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // Stores PRESSURE or TEMPERATURE at COIHETOPSTM. SteamPressureVal_var and
                        // SteamTempVal_var each read their own node test and never refer to this
                        // multi-map, so nothing in this class hides the field that does not match
                        // the chosen value.
                        Name = "SteamSpec",
                        DataPath = "@main.Input.COIHETOPSTM"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption 
                    { 
                        // Options in this property and in LimitingMethod_MultiMap set only a
                        // DisplayResourceKey and no Display text, so their labels come entirely
                        // from resources. The keys carry a JacketHeating prefix rather than a
                        // coils one, so every page that uses the same key shares one resource
                        // entry.
                        DisplayResourceKey = "MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display_Pressure",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // PRESSURE is the first of the two stored values. The trailing
                                // comma after Values is a legal collection-initializer form and
                                // does not add an empty option.
                                Variable = "SteamSpec",
                                Value = "PRESSURE"
                            }
                        },
                    },
                    new CxvMultiMapOption 
                    { 
                        DisplayResourceKey = "MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display_Temperature",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // TEMPERATURE is the second stored value. Each option holds
                                // exactly one CxvMultiMapValue for the one declared variable, so
                                // every choice writes exactly one input.
                                Variable = "SteamSpec",
                                Value = "TEMPERATURE"
                            }
                        }, 
                    }
                }
            });

        /// <summary>
        /// Exposes the steam-specification choice. Its getter follows the same read-only GetValue
        /// pattern as every other wrapper in the class.
        /// </summary>
        public object SteamSpec_MultiMap
        {
            get { return GetValue(SteamSpec_MultiMap_Property); }
        }

        /// <summary>
        /// Steam pressure input at COIHETPRES. It is shown according to the CHSTMPRS node test. Its
        /// only link to the PRESSURE choice above runs through whatever sets that node. The
        /// initializer lists the condition before DataPath, but these are independent assignments,
        /// so their order has no effect.
        /// </summary>
        public static readonly  CxvPropertyDeclaration SteamPressureVal_var_Property = CxvPropertyDeclaration.Register
            ("SteamPressureVal_var",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CHSTMPRS"
                },
                DataPath = "@main.Input.COIHETPRES"
            });
        /// <summary>
        /// Returns the steam pressure field's value through GetValue with its own declaration, with
        /// no setter.
        /// </summary>
        public object SteamPressureVal_var
        {
            get { return GetValue(SteamPressureVal_var_Property); }
        }

        /// <summary>
        /// Steam temperature input at COIHETTEMP, shown according to CHSTMTMP. It mirrors the
        /// pressure field above: same shape, with a different data path and node. An edit to one
        /// does not touch the other.
        /// </summary>
        public static readonly CxvPropertyDeclaration SteamTempVal_var_Property = CxvPropertyDeclaration.Register
           ("SteamTempVal_var",
           typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
           new CxvVariableProperty
           {
               IsVisibleCondition = new CxvLogicalTest
               {
                   DataPath = "@main.CC Nodes.CHSTMTMP"
               },
               DataPath = "@main.Input.COIHETTEMP"
           });
        /// <summary>
        /// Read-only accessor for the steam temperature field.
        /// </summary>
        public object SteamTempVal_var
        {
            get { return GetValue(SteamTempVal_var_Property); }
        }


        // Properties that are specified in the page that this view model implements
        public static readonly CxvPropertyDeclaration LimitingMethod_MultiMap_Property = CxvPropertyDeclaration.Register
            ("LimitingMethod_MultiMap",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // Stores HEAT or DUTY at COIHETOPLM. SteamMassFlowRateVal_var and
                        // MaxDutyVal_var follow their own node tests, so the visibility of those
                        // fields is not derived from this choice inside this class.
                        Name = "LimitingMethod",
                        DataPath = "@main.Input.COIHETOPLM"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption 
                    { 
                        // Text comes only from the resource key. Like SteamSpec_MultiMap, the key
                        // reuses the JacketHeating naming, so the label shown here matches
                        // whatever that resource holds for every page using the key.
                        DisplayResourceKey = "MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display_Latent_heat",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // HEAT is the stored value for this option. It differs from the
                                // other option's DUTY, so a stored value identifies a single
                                // option.
                                Variable = "LimitingMethod",
                                Value = "HEAT"
                            }
                        },
                    },
                    new CxvMultiMapOption 
                    { 
                        DisplayResourceKey = "MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display_Maximum_duty",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // DUTY is the second and last stored value for the limiting
                                // method.
                                Variable = "LimitingMethod",
                                Value = "DUTY"
                            }
                        }, 
                    }
                }
            });

        /// <summary>
        /// Exposes the limiting-method choice through GetValue, with no setter.
        /// </summary>
        public object LimitingMethod_MultiMap
        {
            get { return GetValue(LimitingMethod_MultiMap_Property); }
        }

        /// <summary>
        /// Steam mass-flow input at COIHETSTEAMF, shown according to the CHSTMMFL node test. It
        /// sets no enable condition, so whenever it is visible it is editable as far as this
        /// declaration goes.
        /// </summary>
        public static readonly  CxvPropertyDeclaration SteamMassFlowRateVal_var_Property = CxvPropertyDeclaration.Register
            ("SteamMassFlowRateVal_var",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CHSTMMFL"
                },
                DataPath = "@main.Input.COIHETSTEAMF"
            });
        /// <summary>
        /// Read-only accessor for the steam mass-flow field.
        /// </summary>
        public object SteamMassFlowRateVal_var
        {
            get { return GetValue(SteamMassFlowRateVal_var_Property); }
        }

        /// <summary>
        /// Maximum-duty input at COIHETMXDUT, shown according to CHSTMMXD. It is separate from
        /// SpecifiedDutyVal_var, which binds COIHETDUTY, so the two duty fields hold different
        /// inputs.
        /// </summary>
        public static readonly  CxvPropertyDeclaration MaxDutyVal_var_Property = CxvPropertyDeclaration.Register
            ("MaxDutyVal_var",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CHSTMMXD"
                },
                DataPath = "@main.Input.COIHETMXDUT"
            });
        /// <summary>
        /// Read-only accessor for the maximum-duty field.
        /// </summary>
        public object MaxDutyVal_var
        {
            get { return GetValue(MaxDutyVal_var_Property); }
        }

        /// <summary>
        /// Has no condition at all, so this declaration never hides or disables it. It binds
        /// COIHETUA, the same input path as OverallCoeff_var, so both properties name one stored
        /// value. OverallCoeff_var adds an enable test, while this one adds none.
        /// </summary>
        public static readonly  CxvPropertyDeclaration HeatTransCoeffVal_var_Property = CxvPropertyDeclaration.Register
            ("HeatTransCoeffVal_var",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COIHETUA"
            });
        /// <summary>
        /// Read-only accessor for the COIHETUA binding that has no conditions.
        /// </summary>
        public object HeatTransCoeffVal_var
        {
            get { return GetValue(HeatTransCoeffVal_var_Property); }
        }

        /// <summary>
        /// Group box shown according to the CHLMTD node. InletMediumTempHeat_var and
        /// MediumMassFlowRate_var, declared right after it, have no conditions of their own, so
        /// this box's test is the only visibility rule in that part of the class.
        /// </summary>
        public static readonly CxvPropertyDeclaration LMTDTempRate_State_Property = CxvPropertyDeclaration.Register
            ("LMTDTempRate_State",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CHLMTD"
                }
            });
        /// <summary>
        /// Returns the LMTD group-box state through GetValue.
        /// </summary>
        public object LMTDTempRate_State
        {
            get { return GetValue(LMTDTempRate_State_Property); }
        }

        /// <summary>
        /// Inlet medium temperature at COIHETMTI, with no visibility or enable test attached.
        /// </summary>
        public static readonly CxvPropertyDeclaration InletMediumTempHeat_var_Property = CxvPropertyDeclaration.Register
            ("InletMediumTempHeat_var",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COIHETMTI"
            });
        /// <summary>
        /// Read-only accessor for the inlet medium temperature.
        /// </summary>
        public object InletMediumTempHeat_var
        {
            get { return GetValue(InletMediumTempHeat_var_Property); }
        }

        /// <summary>
        /// Medium mass flow at COIHETFLW with no condition. SpecMediumMassFlowRate_var binds the
        /// same path and adds a CHMEDMS visibility test, so the two properties differ only in that
        /// test.
        /// </summary>
        public static readonly  CxvPropertyDeclaration MediumMassFlowRate_var_Property = CxvPropertyDeclaration.Register
            ("MediumMassFlowRate_var",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COIHETFLW"
            });
        /// <summary>
        /// Read-only accessor for the unconditional COIHETFLW binding.
        /// </summary>
        public object MediumMassFlowRate_var
        {
            get { return GetValue(MediumMassFlowRate_var_Property); }
        }

        /// <summary>
        /// Group-box state shown according to CHMDTMP. It has no DataPath, so it stores nothing and
        /// only supplies the condition for its box.
        /// </summary>
        public static readonly CxvPropertyDeclaration MediumTemp_State_Property = CxvPropertyDeclaration.Register
            ("MediumTemp_State",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CHMDTMP"
                }
            });
        /// <summary>
        /// Returns the medium-temperature group-box state.
        /// </summary>
        public object MediumTemp_State
        {
            get { return GetValue(MediumTemp_State_Property); }
        }

        /// <summary>
        /// Medium temperature at COIHETMEDT. It sets no condition, so within this class it is
        /// always shown and editable.
        /// </summary>
        public static readonly CxvPropertyDeclaration MediumTempHeat_var_Property = CxvPropertyDeclaration.Register
            ("MediumTempHeat_var",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COIHETMEDT"
            });
        /// <summary>
        /// Read-only accessor for the medium temperature.
        /// </summary>
        public object MediumTempHeat_var
        {
            get { return GetValue(MediumTempHeat_var_Property); }
        }

        /// <summary>
        /// Second binding of COIHETFLW. Because the data path is shared with
        /// MediumMassFlowRate_var, a value entered through one is the stored value the other names.
        /// Only this copy carries a visibility test, so it can hide while the other stays
        /// unrestricted.
        /// </summary>
        public static readonly CxvPropertyDeclaration SpecMediumMassFlowRate_var_Property = CxvPropertyDeclaration.Register
            ("SpecMediumMassFlowRate_var",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COIHETFLW",
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CHMEDMS"
                }
            });
        /// <summary>
        /// Read-only accessor for the conditional COIHETFLW binding.
        /// </summary>
        public object SpecMediumMassFlowRate_var
        {
            get { return GetValue(SpecMediumMassFlowRate_var_Property); }
        }

        // Properties that are specified in the page that this view model implements
        public static readonly CxvPropertyDeclaration HeatXferCoeff_MultiMap_Property = CxvPropertyDeclaration.Register
            ("HeatXferCoeff_MultiMap",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // Stores OVERALL or FILM at COIHETOPTUA. After its options, the whole
                        // multi-map receives a visibility test on CHHXCOEF, so the choice as a
                        // whole can be hidden, while OverallCoeff_var is governed by a separate
                        // enable test.
                        Name = "HeatXferCoeff",
                        DataPath = "@main.Input.COIHETOPTUA"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption 
                    { 
                        // Here each option has an option-level Value such as
                        // XferCoeff_MultiMapOption_1. That string is separate from the stored
                        // OVERALL value and is never written to COIHETOPTUA. The label is plain
                        // Display text with no resource key, unlike the heating and steam
                        // multi-maps.
                        Display = "Use overall heat transfer coefficient",
                        Value = "XferCoeff_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // OVERALL is what the first choice stores at COIHETOPTUA.
                                Variable = "HeatXferCoeff",
                                Value = "OVERALL"
                            }
                        },
                    },
                    new CxvMultiMapOption 
                    { 
                        Display = "Compute using process side and service side film heat transfer coefficients",
                        Value = "XferCoeff_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // FILM is what the second choice stores. Nothing in this class
                                // links it to FilmXferOpt_MultiMap, which reads its own CHFXDISP
                                // visibility test.
                                Variable = "HeatXferCoeff",
                                Value = "FILM"
                            }
                        }, 
                    }
                },
                IsVisibleCondition = new CxvLogicalTest
                {                   
                    DataPath = "@main.CC Nodes.CHHXCOEF"
                }
            });

        /// <summary>
        /// Exposes the heat-transfer-coefficient choice through GetValue, with no setter.
        /// </summary>
        public object HeatXferCoeff_MultiMap
        {
            get { return GetValue(HeatXferCoeff_MultiMap_Property); }
        }

        /// <summary>
        /// Uses IsEnabledCondition rather than IsVisibleCondition, so this declaration never hides
        /// the field; only whether it is editable follows the CHOVRAL node. It binds COIHETUA,
        /// shared with HeatTransCoeffVal_var.
        /// </summary>
        public static readonly  CxvPropertyDeclaration OverallCoeff_var_Property = CxvPropertyDeclaration.Register
            ("OverallCoeff_var",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CHOVRAL"
                },
                DataPath = "@main.Input.COIHETUA"
            });
        /// <summary>
        /// Read-only accessor for the enable-controlled COIHETUA field.
        /// </summary>
        public object OverallCoeff_var
        {
            get { return GetValue(OverallCoeff_var_Property); }
        }

        // Properties that are specified in the page that this view model implements
        public static readonly CxvPropertyDeclaration FluidPropOpt_MultiMap_Property = CxvPropertyDeclaration.Register
            ("FluidPropOpt_MultiMap",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // The data path comes from ThermalFluidPropertiesOptionValuePath rather
                        // than a literal, so the path this variable stores to is the same one the
                        // override passes to the helper.
                        Name = "FluidPropOpt",
                        DataPath = ThermalFluidPropertiesOptionValuePath
                    }
                },
                Options =
                {
                    new CxvMultiMapOption 
                    { 
                        // First fluid-property choice. It stores LIBRARY, which pairs with the
                        // library list, while the second stores PROPERTY, which pairs with the
                        // explicit property inputs. The option Value strings are identifiers only
                        // and never reach the data path.
                        Display = "Select thermal fluid from library",
                        Value = "FluidPropOpt_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // LIBRARY is the stored value for choosing a fluid from the list.
                                Variable = "FluidPropOpt",
                                Value = "LIBRARY"
                            }
                        },
                    },
                    new CxvMultiMapOption 
                    { 
                        Display = "Specify fluid properties",
                        Value = "FluidPropOpt_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // PROPERTY is the stored value for entering properties directly.
                                // The multi-map then carries both conditions: editable per CHTHRMP
                                // and visible per CHTHERM. CHTHERM is also the visibility test of
                                // SpecFluidProps_var, so the two appear and disappear together.
                                Variable = "FluidPropOpt",
                                Value = "PROPERTY"
                            }
                        }, 
                    }
                },
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CHTHRMP"
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CHTHERM"
                }
            });

        /// <summary>
        /// Read-only accessor for the fluid-property choice. The override reads it, together with
        /// Library_MultiMap, as a helper argument, so the helper receives whatever GetValue returns
        /// at the moment of each sub-property change.
        /// </summary>
        public object FluidPropOpt_MultiMap
        {
            // GetValue runs each time the getter is called, so the override's call sees the value
            // current at that point, not one cached at construction.
            get { return GetValue(FluidPropOpt_MultiMap_Property); }
        }

        // Properties that are specified in the page that this view model implements
        public static readonly CxvPropertyDeclaration Library_MultiMap_Property = CxvPropertyDeclaration.Register
            ("Library_MultiMap",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // The variable's path comes from FluidLibraryValuePath, the same constant
                        // the helper receives. The stored library code and the path the helper
                        // knows about are therefore one input.
                        Name = "Library",
                        DataPath = FluidLibraryValuePath
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                    // Library options are sorted by Display text ignoring case. That is why, among
                    // the calcium chloride entries, 4% and 8% come after 28%: text comparison puts
                    // "4" after "2". A new entry must go where that text order places it to keep
                    // the list consistent. In every entry the option Value equals the stored
                    // CxvMultiMapValue.
                    Display = "Calcium Chloride 12%",
                    Value = "CC12",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Each library entry stores its code at FluidLibraryValuePath under
                            // the Library variable, and no entry stores more than one value.
                            Variable = "Library",
                            Value = "CC12"
                        }
                    },                    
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
                        }
                    },                      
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
                        }
                    },             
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
                        }
                    },                    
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
                        }
                    },             
                    },                    
                    new CxvMultiMapOption
                    {
                    Display = "Calcium Chloride 4%",
                    Value = "CC4",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Example of the text ordering: "Calcium Chloride 4%" follows "Calcium
                            // Chloride 28%" because the character '4' sorts after '2', even though
                            // 4 is numerically smaller.
                            Variable = "Library",
                            Value = "CC4"
                        }
                    },                    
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
                        }
                    },             
                    },
                    new CxvMultiMapOption
                    {
                    Display = "CHEMTHERM-550",
                    Value = "CHEMTHERM",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Display text and stored code differ in spelling for most entries, so
                            // matching a stored input back to a row goes by the code in Value, not
                            // by the label.
                            Variable = "Library",
                            Value = "CHEMTHERM"
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
                    },
                    new CxvMultiMapOption
                    {
                    Display = "Ethanol 10%",
                    Value = "ETHANOL10",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Concentration series like this run from 10% to 90% in steps of 10.
                            // Every number has two digits, so text order and numeric order agree
                            // here, unlike the calcium and sodium chloride series.
                            Variable = "Library",
                            Value = "ETHANOL10"
                        }
                    },                    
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
                        }
                    }, 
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
                    },
                    new CxvMultiMapOption
                    {
                    Display = "Ethylene Glycol 10%",
                    Value = "ETHGLYC10",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "Library",
                            Value = "ETHGLYC10"
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
                    },
                    new CxvMultiMapOption
                    {
                    Display = "Methanol 10%",
                    Value = "METHNL10",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Methanol codes use a different prefix from their display text, which
                            // is one more reason to search by the stored code when locating an
                            // entry.
                            Variable = "Library",
                            Value = "METHNL10"
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
                    },
                    new CxvMultiMapOption
                    {
                    Display = "Propylene Glycol 10%",
                    Value = "PRPGLY10",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "Library",
                            Value = "PRPGLY10"
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
                    },
                    new CxvMultiMapOption
                    {
                    Display = "Sodium Chloride 12%",
                    Value = "SODCHL12",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "Library",
                            Value = "SODCHL12"
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
                    },
                    new CxvMultiMapOption
                    {
                    Display = "Sodium Chloride 4%",
                    Value = "SODCHL4",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Same effect as in the calcium chloride series: "4%" and "8%" come
                            // after "24%" because the list is ordered as text.
                            Variable = "Library",
                            Value = "SODCHL4"
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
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
                        }
                    },                    
                    },
                    new CxvMultiMapOption
                    {
                    Display = "WATER",
                    Value = "WATER",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // WATER is the last entry and the only one whose Display text and code
                            // are the same string. After the list, the multi-map is made editable
                            // per FluidLibraryActiveCCPath, the same node the override passes to
                            // the helper.
                            Variable = "Library",
                            Value = "WATER"
                        }
                    },                    
                    },
                },
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = FluidLibraryActiveCCPath
                }
            });

        /// <summary>
        /// Read-only accessor for the selected library entry. The override evaluates it as the last
        /// helper argument.
        /// </summary>
        public object Library_MultiMap
        {
            // The value comes straight from GetValue, so the helper receives what the framework
            // holds, with no conversion in this class.
            get { return GetValue(Library_MultiMap_Property); }
        }

        // Listen to changes on FluidPropOpt_MultiMap to reset the property setting variables based on the value selected
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Every sub-property change first goes through HeatXferHelper.SetFluidLibraryValues.
            // The call receives the declaration and sub-property name that changed, this view
            // model, the five fluid constants, and the current values of both fluid multi-maps,
            // evaluated left to right before the call. Its boolean result decides whether base
            // handling happens. For example, if it returns false for a given change,
            // base.OnSubPropertyDataChanged never runs for that change.
            if (HeatXferHelper.SetFluidLibraryValues(pd, subPropertyName, this, FluidLibraryVariable,
                FluidLibraryActiveCCPath, FluidLibraryValuePath, FluidPropertiesActiveCCPath, ThermalFluidPropertiesOptionValuePath, FluidPropOpt_MultiMap, Library_MultiMap))
            {
                // Runs only after the helper returns true, so the base handler sees whatever state
                // the helper has left behind. Moving this call above the helper would let base
                // processing happen for changes the helper would otherwise stop.
                base.OnSubPropertyDataChanged(pd, subPropertyName);
            }
        }


        /// <summary>
        /// Registered as a CxvGroupBoxProperty with no DataPath, so it holds only conditions. It is
        /// visible per CHTHERM, like FluidPropOpt_MultiMap, and editable per
        /// FluidPropertiesActiveCCPath, the constant also given to the helper. The property inputs
        /// declared after it carry no conditions of their own.
        /// </summary>
        public static readonly CxvPropertyDeclaration SpecFluidProps_var_Property = CxvPropertyDeclaration.Register
            ("SpecFluidProps_var",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CHTHERM"
                },
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = FluidPropertiesActiveCCPath
                }
            });
        /// <summary>
        /// Read-only accessor for the fluid-properties group-box state.
        /// </summary>
        public object SpecFluidProps_var
        {
            get { return GetValue(SpecFluidProps_var_Property); }
        }

        /// <summary>
        /// Heat capacity input at COIHETCP. It has no condition, so the group box above supplies
        /// the only visibility and enable rules nearby.
        /// </summary>
        public static readonly  CxvPropertyDeclaration SpecHeatCapacity_var_Property = CxvPropertyDeclaration.Register
            ("SpecHeatCapacity_var",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COIHETCP"
            });
        /// <summary>
        /// Read-only accessor for heat capacity.
        /// </summary>
        public object SpecHeatCapacity_var
        {
            get { return GetValue(SpecHeatCapacity_var_Property); }
        }

        /// <summary>
        /// Density input at COIHETRHO, with no condition, following the same pattern as heat
        /// capacity.
        /// </summary>
        public static readonly  CxvPropertyDeclaration Density_var_Property = CxvPropertyDeclaration.Register
            ("Density_var",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COIHETRHO"
            });
        /// <summary>
        /// Read-only accessor for density.
        /// </summary>
        public object Density_var
        {
            get { return GetValue(Density_var_Property); }
        }

        /// <summary>
        /// Viscosity input at COIHETMU. It sets neither a visibility nor an enable test.
        /// </summary>
        public static readonly  CxvPropertyDeclaration Viscosity_var_Property = CxvPropertyDeclaration.Register
            ("Viscosity_var",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COIHETMU"
            });
        /// <summary>
        /// Read-only accessor for viscosity.
        /// </summary>
        public object Viscosity_var
        {
            get { return GetValue(Viscosity_var_Property); }
        }

        /// <summary>
        /// Conductivity input at COIHETKT, the last of the four unconditioned fluid-property
        /// fields.
        /// </summary>
        public static readonly  CxvPropertyDeclaration Conductivity_var_Property = CxvPropertyDeclaration.Register
            ("Conductivity_var",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COIHETKT"
            });
        /// <summary>
        /// Read-only accessor for conductivity.
        /// </summary>
        public object Conductivity_var
        {
            get { return GetValue(Conductivity_var_Property); }
        }

        // Properties that are specified in the page that this view model implements
        public static readonly CxvPropertyDeclaration FilmXferOpt_MultiMap_Property = CxvPropertyDeclaration.Register
            ("FilmXferOpt_MultiMap",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // Stores FIXED or CORRELATION at COIHETOPTFIL. The multi-map is visible
                        // per CHFXDISP, the same node that shows SiederTate_State, so the choice
                        // and the correlation group box appear together.
                        Name = "FilmXferOpt",
                        DataPath = "@main.Input.COIHETOPTFIL"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption 
                    { 
                        // Labels are plain Display text, and each option also has an identifying
                        // Value that is never stored. The second label spells out the correlation,
                        // naming the factor f and the exponents a, b and c, which the last four
                        // inputs of this class supply.
                        Display = "Fixed film heat transfer coefficient:",
                        Value = "FilmHeatXferCoeff_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // FIXED is the stored value for a fixed film coefficient. It pairs
                                // with FixedCoeff_var only through the CHFXFLM node, not through
                                // any reference in this class.
                                Variable = "FilmXferOpt",
                                Value = "FIXED"
                            }
                        }
                    },
                    new CxvMultiMapOption 
                    { 
                        Display = "Calculate film heat transfer coeff. using Sieder-Tate correlation : hi = k/Dn f Re^a Pr^b (ub/uw)^c",
                        Value = "FilmHeatXferCoeff_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // CORRELATION is the second stored value. It pairs with
                                // SiederTate_State only through that box's CHSTPROP enable test.
                                Variable = "FilmXferOpt",
                                Value = "CORRELATION"
                            }
                        }, 
                    }
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CHFXDISP"
                }
            });

        /// <summary>
        /// Read-only accessor for the film-coefficient choice.
        /// </summary>
        public object FilmXferOpt_MultiMap
        {
            get { return GetValue(FilmXferOpt_MultiMap_Property); }
        }

        /// <summary>
        /// Uses an enable test on CHFXFLM and no visibility test, so this declaration never hides
        /// the fixed film coefficient at COIHETFILMCO; it only controls whether it can be edited.
        /// </summary>
        public static readonly  CxvPropertyDeclaration FixedCoeff_var_Property = CxvPropertyDeclaration.Register
            ("FixedCoeff_var",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CHFXFLM"
                },
                DataPath = "@main.Input.COIHETFILMCO"
            });
        /// <summary>
        /// Read-only accessor for the fixed film coefficient.
        /// </summary>
        public object FixedCoeff_var
        {
            get { return GetValue(FixedCoeff_var_Property); }
        }

        /// <summary>
        /// Carries two conditions: visible per CHFXDISP, shared with FilmXferOpt_MultiMap, and
        /// editable per CHSTPROP. The box therefore shows and hides together with the choice but
        /// can be greyed independently. The inputs after it have no conditions of their own.
        /// </summary>
        public static readonly CxvPropertyDeclaration SiederTate_State_Property = CxvPropertyDeclaration.Register
            ("SiederTate_State",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CHFXDISP"
                },
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CHSTPROP"
                }
            });
        /// <summary>
        /// Returns the correlation group-box state through GetValue.
        /// </summary>
        public object SiederTate_State
        {
            get { return GetValue(SiederTate_State_Property); }
        }

        /// <summary>
        /// Diameter input at COIHETNUSSDI, unconditioned, like every field after it in this class.
        /// </summary>
        public static readonly  CxvPropertyDeclaration NusseltDiam_var_Property = CxvPropertyDeclaration.Register
            ("NusseltDiam_var",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COIHETNUSSDI"
            });
        /// <summary>
        /// Read-only accessor for that diameter.
        /// </summary>
        public object NusseltDiam_var
        {
            get { return GetValue(NusseltDiam_var_Property); }
        }

        /// <summary>
        /// Hydraulic diameter input at COIHETHYD, separate from the diameter at COIHETNUSSDI.
        /// </summary>
        public static readonly  CxvPropertyDeclaration HydraulicDiam_var_Property = CxvPropertyDeclaration.Register
            ("HydraulicDiam_var",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COIHETHYD"
            });
        /// <summary>
        /// Read-only accessor for the hydraulic diameter.
        /// </summary>
        public object HydraulicDiam_var
        {
            get { return GetValue(HydraulicDiam_var_Property); }
        }

        /// <summary>
        /// Leading factor of the correlation at COIHETCOEFF. The three exponent inputs that follow
        /// use paths ending in A, B and C, matching the letters a, b and c that the correlation
        /// label puts on Re, Pr and the viscosity ratio.
        /// </summary>
        public static readonly  CxvPropertyDeclaration Coefficient_Property = CxvPropertyDeclaration.Register
            ("Coefficient",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COIHETCOEFF"
            });
        /// <summary>
        /// Read-only accessor for the leading factor.
        /// </summary>
        public object Coefficient
        {
            get { return GetValue(Coefficient_Property); }
        }

        /// <summary>
        /// Exponent stored at COIHETCOEFA, the a applied to Re in the correlation label.
        /// </summary>
        public static readonly  CxvPropertyDeclaration ReynoldsExp_Property = CxvPropertyDeclaration.Register
            ("ReynoldsExp",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COIHETCOEFA"
            });
        /// <summary>
        /// Read-only accessor for the Re exponent.
        /// </summary>
        public object ReynoldsExp
        {
            get { return GetValue(ReynoldsExp_Property); }
        }

        /// <summary>
        /// Exponent stored at COIHETCOEFB, the b applied to Pr.
        /// </summary>
        public static readonly  CxvPropertyDeclaration PrandtlExp_Property = CxvPropertyDeclaration.Register
            ("PrandtlExp",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COIHETCOEFB"
            });
        /// <summary>
        /// Read-only accessor for the Pr exponent.
        /// </summary>
        public object PrandtlExp
        {
            get { return GetValue(PrandtlExp_Property); }
        }

        /// <summary>
        /// Exponent stored at COIHETCOEFC, the c applied to the viscosity ratio. It is the last
        /// declaration; like every other, it is registered when the class's static fields are
        /// initialized, in the order they appear in the file.
        /// </summary>
        public static readonly  CxvPropertyDeclaration ViscosityExp_Property = CxvPropertyDeclaration.Register
            ("ViscosityExp",
            typeof(MMRCSTR_HeatXfer_CoilsHeating_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COIHETCOEFC"
            });
        /// <summary>
        /// Final read-only accessor. It follows the same GetValue-with-matching-declaration pattern
        /// as every other wrapper in the class.
        /// </summary>
        public object ViscosityExp
        {
            get { return GetValue(ViscosityExp_Property); }
        }
    }
}

/*
 * Declares the view model for a tab page: five variable properties and one combo-box mapping, each
 * registered once as a static declaration keyed by name and owner type. Each variable property
 * ties a field to an input path under @main.Input, and ties its enabled state to a logical test on
 * a path under @main.CC Nodes. The multi-map links five display options to code strings for one
 * input variable. Instance getters read values back through GetValue with the matching
 * declaration.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    public class MMPetrofrac_SDynam_Reb_ViewModel : MMTabPageViewModel {
        /// <summary>
        /// The registered name matches the wrapper property lbtuLambda_srholdup_med below. The
        /// value comes from SREB_LAMBDA, while enablement follows the test on the CCSLAMBDA node.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLambda_srholdup_med_Property = CxvPropertyDeclaration.Register("lbtuLambda_srholdup_med", typeof(MMPetrofrac_SDynam_Reb_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.SREB_LAMBDA.@id",
            IsEnabledCondition = new CxvLogicalTest {
                DataPath = "@main.CC Nodes.CCSLAMBDA.@id"
            }
        });
        /// <summary>
        /// The value path is SRHOLDUP_MED, but enablement is gated by the CCSMASS node test, not by
        /// a node named after the input.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHoldup_srholdup_med_Property = CxvPropertyDeclaration.Register("lbtuHoldup_srholdup_med", typeof(MMPetrofrac_SDynam_Reb_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.SRHOLDUP_MED.@id",
            IsEnabledCondition = new CxvLogicalTest {
                DataPath = "@main.CC Nodes.CCSMASS.@id"
            }
        });
        /// <summary>
        /// This declaration and the next two follow the same pattern: value paths SREB_CPMED,
        /// SREB_TAPPR and SREB_TMED, each gated by its own node test (CCSHEATCP, CCSTAPPR,
        /// CCSTMED).
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynHTCpmed_sreb_cpmed_Property = CxvPropertyDeclaration.Register("lbtuDynHTCpmed_sreb_cpmed", typeof(MMPetrofrac_SDynam_Reb_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.SREB_CPMED.@id",
            IsEnabledCondition = new CxvLogicalTest {
                DataPath = "@main.CC Nodes.CCSHEATCP.@id"
            }
        });
        public static readonly CxvPropertyDeclaration lbtuDynHTTappr_sreb_tappr_Property = CxvPropertyDeclaration.Register("lbtuDynHTTappr_sreb_tappr", typeof(MMPetrofrac_SDynam_Reb_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.SREB_TAPPR.@id",
            IsEnabledCondition = new CxvLogicalTest {
                DataPath = "@main.CC Nodes.CCSTAPPR.@id"
            }
        });
        /// <summary>
        /// The name string must stay equal to the wrapper property name, because the getter below
        /// looks the value up through this declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynHTTmed_sreb_tmed_Property = CxvPropertyDeclaration.Register("lbtuDynHTTmed_sreb_tmed", typeof(MMPetrofrac_SDynam_Reb_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.SREB_TMED.@id",
            IsEnabledCondition = new CxvLogicalTest {
                DataPath = "@main.CC Nodes.CCSTMED.@id"
            }
        });
        /// <summary>
        /// Unlike the declarations above, this multi-map has no enable test. Variables lists the
        /// data targets, and Options lists the choices, with each choice assigning values to named
        /// variables.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboDynHTOpt_MultiMap_Property = CxvPropertyDeclaration.Register("cboDynHTOpt_MultiMap", typeof(MMPetrofrac_SDynam_Reb_ViewModel), new CxvMultiMapProperty {
            Variables = {
                new CxvMultiMapVariable {
                    // This Name is the key that every CxvMultiMapValue.Variable below repeats, so
                    // renaming it means updating all five references.
                    Name = "cboDynHTOpt_sreb_heatopt",
                    DataPath = "@main.Input.SREB_HEATOPT.@id"
                }
            },
            Options = {
                new CxvMultiMapOption {
                    // Display holds the shown text, and DisplayResourceKey names a resource entry
                    // for it. Value is the option's own key, numbered 1 to 5 and distinct for each
                    // option.
                    Display = "Constant duty",
                    DisplayResourceKey = "MMPetrofrac_SDynam_Reb_ViewModel__CxvMultiMapOption_Display_Constant_duty",
                    Value = "cboDynHTOpt_MultiMapOption_1",
                    Values = {
                        new CxvMultiMapValue {
                            // Example: choosing "Constant duty" (key cboDynHTOpt_MultiMapOption_1)
                            // pairs the variable at @main.Input.SREB_HEATOPT.@id with the code
                            // CONST-DUTY.
                            Variable = "cboDynHTOpt_sreb_heatopt",
                            Value = "CONST-DUTY"
                        }
                    }
                },
                new CxvMultiMapOption {
                    Display = "Constant  temperature",
                    DisplayResourceKey = "MMPetrofrac_SDynam_Reb_ViewModel__CxvMultiMapOption_Display_Constant__temperature",
                    Value = "cboDynHTOpt_MultiMapOption_2",
                    Values = {
                        new CxvMultiMapValue {
                            Variable = "cboDynHTOpt_sreb_heatopt",
                            Value = "CONST-TEMP"
                        }
                    }
                },
                new CxvMultiMapOption {
                    Display = "LMTD",
                    DisplayResourceKey = "MMPetrofrac_SDynam_Reb_ViewModel__CxvMultiMapOption_Display_LMTD",
                    Value = "cboDynHTOpt_MultiMapOption_3",
                    Values = {
                        new CxvMultiMapValue {
                            Variable = "cboDynHTOpt_sreb_heatopt",
                            Value = "LMTD"
                        }
                    }
                },
                new CxvMultiMapOption {
                    Display = "Dynamic",
                    DisplayResourceKey = "MMPetrofrac_SDynam_Reb_ViewModel__CxvMultiMapOption_Display_Dynamic",
                    Value = "cboDynHTOpt_MultiMapOption_4",
                    Values = {
                        new CxvMultiMapValue {
                            // Option 4 pairs SREB_HEATOPT with DYNAMIC. Each of the five options
                            // carries exactly one mapped value with a different code, so choices
                            // and codes correspond one to one.
                            Variable = "cboDynHTOpt_sreb_heatopt",
                            Value = "DYNAMIC"
                        }
                    }
                },
                new CxvMultiMapOption {
                    Display = "Condensing",
                    DisplayResourceKey = "MMPetrofrac_SDynam_Reb_ViewModel__CxvMultiMapOption_Display_Condensing",
                    Value = "cboDynHTOpt_MultiMapOption_5",
                    Values = {
                        new CxvMultiMapValue {
                            Variable = "cboDynHTOpt_sreb_heatopt",
                            Value = "CONDENSING"
                        }
                    }
                }
            }
        });
        /// <summary>
        /// This read-only wrapper has only a getter and returns the stored value as object, so
        /// callers cast it themselves. The same holds for the five wrappers below.
        /// </summary>
        public object lbtuLambda_srholdup_med {
            get {
                return GetValue(lbtuLambda_srholdup_med_Property);
            }
        }

        public object lbtuHoldup_srholdup_med {
            get {
                return GetValue(lbtuHoldup_srholdup_med_Property);
            }
        }

        public object lbtuDynHTCpmed_sreb_cpmed {
            get {
                return GetValue(lbtuDynHTCpmed_sreb_cpmed_Property);
            }
        }

        public object lbtuDynHTTappr_sreb_tappr {
            get {
                return GetValue(lbtuDynHTTappr_sreb_tappr_Property);
            }
        }

        public object lbtuDynHTTmed_sreb_tmed {
            get {
                return GetValue(lbtuDynHTTmed_sreb_tmed_Property);
            }
        }

        /// <summary>
        /// Returns the multi-map's current value through GetValue, and no setter is exposed here.
        /// </summary>
        public object cboDynHTOpt_MultiMap {
            get {
                return GetValue(cboDynHTOpt_MultiMap_Property);
            }
        }
    }
}

/*
 * Declares the bindings behind a tab page as five read-only properties, backed by static
 * CxvPropertyDeclaration fields that are registered once in the static constructor. One is a
 * CxvMultiMapProperty that ties a single variable, bound to @main.Input.OPT_OPERATE, to three
 * labelled options. Each option pairs an option value with a string for that variable. The other
 * four are CxvVariableProperty bindings to Input items, and three of them are enabled by a
 * CxvLogicalTest under @main.CC Nodes. Getters read values through the inherited GetValue.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Granulator
{
    public class MMGranulator_Input_OutFlash_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Runs once before first use of the type, so all five declaration fields are set before
        /// any getter reads them.
        /// </summary>
        static MMGranulator_Input_OutFlash_ViewModel()
        {
            ogrOperation_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOperation_MultiMap", typeof(MMGranulator_Input_OutFlash_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
                Variables = { 
                    new CxvMultiMapVariable {
                        // This Name is how the options below refer to the variable; every
                        // CxvMultiMapValue in this map repeats it as its Variable string.
                        Name = "ogrOperation_var1",
                        DataPath = "@main.Input.OPT_OPERATE"
                    }
                },
                Options = { 
                    new CxvMultiMapOption {
                        // Each option carries a display text, a resource key, its own option
                        // value, and the value it gives ogrOperation_var1. For example, the second
                        // option, Temperature:, pairs ogrOperation_MultiMapOption_2 with OPT-TEMP
                        // for the variable bound to Input.OPT_OPERATE.
                        Display = "Duty:",
                        DisplayResourceKey = "MMGranulator_Input_OutFlash_ViewModel__CxvMultiMapOption_Display_Duty",
                        Value = "ogrOperation_MultiMapOption_1",
                        Values = { 
                            new CxvMultiMapValue {
                                Variable = "ogrOperation_var1",
                                Value = "OPT-HEATDU"
                            }
                        }
                    }, 
                    new CxvMultiMapOption {
                        Display = "Temperature:",
                        DisplayResourceKey = "MMGranulator_Input_OutFlash_ViewModel__CxvMultiMapOption_Display_Tem",
                        Value = "ogrOperation_MultiMapOption_2",
                        Values = { 
                            new CxvMultiMapValue {
                                Variable = "ogrOperation_var1",
                                Value = "OPT-TEMP"
                            }
                        }
                    }, 
                    new CxvMultiMapOption {
                        Display = "Temperature change:",
                        DisplayResourceKey = "MMGranulator_Input_OutFlash_ViewModel__CxvMultiMapOption_Display_Tem_Change",
                        Value = "ogrOperation_MultiMapOption_3",
                        Values = { 
                            new CxvMultiMapValue {
                                Variable = "ogrOperation_var1",
                                Value = "OPT-DELT"
                            }
                        }
                    }
                }
            });
            // Input.DELT is enabled by the test at CC Nodes.EXISTDT, Input.TEMP below by EXISTT,
            // and Input.DUTY by EXISTD. Each of these three fields has its own condition path,
            // separate from the OPT_OPERATE variable of the multi-map.
            MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMGranulator_Input_OutFlash_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath = "@main.Input.DELT",
                IsEnabledCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.EXISTDT"
                }
            });
            MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMGranulator_Input_OutFlash_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath = "@main.Input.TEMP",
                IsEnabledCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.EXISTT"
                }
            });
            // Input.PRES is the only binding in this class without an IsEnabledCondition.
            MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMGranulator_Input_OutFlash_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath = "@main.Input.PRES"
            });
            MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMGranulator_Input_OutFlash_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath = "@main.Input.DUTY",
                IsEnabledCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.EXISTD"
                }
            });
        }
        /// <summary>
        /// No per-instance setup; all binding metadata is in the static declarations.
        /// </summary>
        public MMGranulator_Input_OutFlash_ViewModel()
        {
        }

        /// <summary>
        /// Like every getter here, this is typed as object with no setter and returns whatever
        /// GetValue yields for the multi-map declaration.
        /// </summary>
        public object ogrOperation_MultiMap
        {
            get
            {
                return this.GetValue(ogrOperation_MultiMap_Property);
            }
        }

        public static readonly CxvPropertyDeclaration ogrOperation_MultiMap_Property;

        public object MMLBUText5_var1
        {
            get
            {
                return this.GetValue(MMLBUText5_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property;

        public object MMLBUText4_var1
        {
            get
            {
                return this.GetValue(MMLBUText4_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property;

        public object MMLBUText1_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;

        public object MMLBUText2_var1
        {
            get
            {
                return this.GetValue(MMLBUText2_var1_Property);
            }
        }

        /// <summary>
        /// Written only by the static constructor, like the other four declaration fields in this
        /// class.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
    }
}

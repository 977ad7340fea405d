/*
 * Declares the view model for the dynamic heat-transfer tab page, whose view sets this type as its
 * ViewModelType. It holds a static table of property declarations, each registered once under a
 * string name and this owning type. Most declarations pair a data path under "@main.Input" with a
 * logical test under "@main.CC Nodes" that enables or shows the control. Two multi-map
 * declarations turn combo choices into HEATOPT values. Each read-only property passes its
 * declaration to GetValue, so no per-instance state is kept in this class.
 */
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
    /// <summary>
    /// Has no instance fields or methods of its own beyond the getters that read the static
    /// declarations.
    /// </summary>
    public class MMFlash2_Dynam_HT_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// The group box declaration has an enable test but no DataPath of its own, so its state
        /// rests only on the "SHT1F1" node. Being static readonly, this and every declaration below
        /// is registered once, when the type is initialized.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraDynHTSpec_state_Property = CxvPropertyDeclaration.Register("fraDynHTSpec_state", typeof(MMFlash2_Dynam_HT_ViewModel), (CxvPropertyBase)new CxvGroupBoxProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.SHT1F1"
            }
        });
        /// <summary>
        /// Each variable declaration follows one shape. The registered name is the control name
        /// joined to a suffix and equals the name of a public getter further down. DataPath names
        /// the input the value comes from, and IsEnabledCondition names the node that decides
        /// whether the edit is enabled.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLambda_LAMBDA_Property = CxvPropertyDeclaration.Register("lbtuLambda_LAMBDA", typeof(MMFlash2_Dynam_HT_ViewModel), (CxvPropertyBase)new CxvVariableProperty()
        {
            DataPath = "@main.Input.LAMBDA",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.CCLAMBDA"
            }
        });
        /// <summary>
        /// The suffix reads HOLDUP while the data path reads HOLDUP_MED; the registered name and
        /// the path are independent strings, so changing one does not change the other.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHoldupMed_HOLDUP_Property = CxvPropertyDeclaration.Register("lbtuHoldupMed_HOLDUP", typeof(MMFlash2_Dynam_HT_ViewModel), (CxvPropertyBase)new CxvVariableProperty()
        {
            DataPath = "@main.Input.HOLDUP_MED",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.CCHOLDUP"
            }
        });
        /// <summary>
        /// Enabled by the CCHEATCP node, not a node named after CPMED; each enable path is a
        /// separate string, so editing one leaves the other edits untouched.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynHTCpmed_cpmed_Property = CxvPropertyDeclaration.Register("lbtuDynHTCpmed_cpmed", typeof(MMFlash2_Dynam_HT_ViewModel), (CxvPropertyBase)new CxvVariableProperty()
        {
            DataPath = "@main.Input.CPMED",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.CCHEATCP"
            }
        });
        /// <summary>
        /// Reads TAPPR and is enabled by CCTAPPR.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynHTTappr_tappr_Property = CxvPropertyDeclaration.Register("lbtuDynHTTappr_tappr", typeof(MMFlash2_Dynam_HT_ViewModel), (CxvPropertyBase)new CxvVariableProperty()
        {
            DataPath = "@main.Input.TAPPR",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.CCTAPPR"
            }
        });
        /// <summary>
        /// Reads TMED and is enabled by CCTMED.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynHTTmed_tmed_Property = CxvPropertyDeclaration.Register("lbtuDynHTTmed_tmed", typeof(MMFlash2_Dynam_HT_ViewModel), (CxvPropertyBase)new CxvVariableProperty()
        {
            DataPath = "@main.Input.TMED",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.CCTMED"
            }
        });
        public static readonly CxvPropertyDeclaration cboDynHTOpt_MultiMap_Property = CxvPropertyDeclaration.Register("cboDynHTOpt_MultiMap", typeof(MMFlash2_Dynam_HT_ViewModel), (CxvPropertyBase)new CxvMultiMapProperty()
        {
            // Name here is the key that every Values entry below repeats in its Variable field;
            // the two strings must stay equal for an option's value to refer to this variable.
            Variables = {
            new CxvMultiMapVariable()
            {
              Name = "cboDynHTOpt_HEATOPT",
              DataPath = "@main.Input.HEATOPT"
            }
          },
            Options = {
            new CxvMultiMapOption()
            {
              // Value is the option's own identifier, numbered 1 to 6 in list order, and is
              // separate from the HEATOPT value the option carries.
              Display = "Constant duty",
              DisplayResourceKey = "MMFlash2_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty",
              Value = (object) "cboDynHTOpt_MultiMapOption_1",
              Values = {
                new CxvMultiMapValue()
                {
                  // Repeats the variable Name declared above; the paired value is what the option
                  // stands for in HEATOPT.
                  Variable = "cboDynHTOpt_HEATOPT",
                  Value = (object) "CONST-DUTY"
                }
              }
            },
            new CxvMultiMapOption()
            {
              Display = "Constant temperature",
              DisplayResourceKey = "MMFlash2_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature",
              Value = (object) "cboDynHTOpt_MultiMapOption_2",
              Values = {
                new CxvMultiMapValue()
                {
                  // "Constant temperature" is option 2 here and carries "CONST-TEMP".
                  Variable = "cboDynHTOpt_HEATOPT",
                  Value = (object) "CONST-TEMP"
                }
              }
            },
            new CxvMultiMapOption()
            {
              Display = "LMTD",
              DisplayResourceKey = "MMFlash2_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD",
              Value = (object) "cboDynHTOpt_MultiMapOption_3",
              Values = {
                new CxvMultiMapValue()
                {
                  // Option 3 carries "LMTD" under the same display text.
                  Variable = "cboDynHTOpt_HEATOPT",
                  Value = (object) "LMTD"
                }
              }
            },
            new CxvMultiMapOption()
            {
              Display = "Condensing",
              DisplayResourceKey = "MMFlash2_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing",
              Value = (object) "cboDynHTOpt_MultiMapOption_4",
              Values = {
                new CxvMultiMapValue()
                {
                  // Option 4 carries "CONDENSING".
                  Variable = "cboDynHTOpt_HEATOPT",
                  Value = (object) "CONDENSING"
                }
              }
            },
            new CxvMultiMapOption()
            {
              Display = "Evaporating",
              DisplayResourceKey = "MMFlash2_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating",
              Value = (object) "cboDynHTOpt_MultiMapOption_5",
              Values = {
                new CxvMultiMapValue()
                {
                  // Option 5 carries "EVAPORATING".
                  Variable = "cboDynHTOpt_HEATOPT",
                  Value = (object) "EVAPORATING"
                }
              }
            },
            new CxvMultiMapOption()
            {
              Display = "Dynamic",
              DisplayResourceKey = "MMFlash2_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Dynamic",
              Value = (object) "cboDynHTOpt_MultiMapOption_6",
              Values = {
                new CxvMultiMapValue()
                {
                  // "DYNAMIC" is the last of the six options in this combo.
                  Variable = "cboDynHTOpt_HEATOPT",
                  Value = (object) "DYNAMIC"
                }
              }
            }
          },
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.CCDYNFLSH"
            }
        });
        public static readonly CxvPropertyDeclaration cboDynHTOpt1_MultiMap_Property = CxvPropertyDeclaration.Register("cboDynHTOpt1_MultiMap", typeof(MMFlash2_Dynam_HT_ViewModel), (CxvPropertyBase)new CxvMultiMapProperty()
        {
            Variables = {
            new CxvMultiMapVariable()
            {
              // Must match the Variable field of every Values entry in this combo, not the first
              // combo's variable name.
              Name = "cboDynHTOpt1_HEATOPT",
              DataPath = "@main.Input.HEATOPT"
            }
          },
            Options = {
            new CxvMultiMapOption()
            {
              // The resource keys in this list end in "_1" so each stays distinct from the first
              // combo's key for the same display text.
              Display = "Constant duty",
              DisplayResourceKey = "MMFlash2_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty_1",
              Value = (object) "cboDynHTOpt1_MultiMapOption_1",
              Values = {
                new CxvMultiMapValue()
                {
                  // Option 1 carries "CONST-DUTY", as in the first combo.
                  Variable = "cboDynHTOpt1_HEATOPT",
                  Value = (object) "CONST-DUTY"
                }
              }
            },
            new CxvMultiMapOption()
            {
              Display = "Constant process temperature",
              DisplayResourceKey = "MMFlash2_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_process_temperature",
              Value = (object) "cboDynHTOpt1_MultiMapOption_2",
              Values = {
                new CxvMultiMapValue()
                {
                  // "CONST-PROCES-TEMP" appears only in this combo; a HEATOPT holding it has no
                  // matching option in the first combo.
                  Variable = "cboDynHTOpt1_HEATOPT",
                  Value = (object) "CONST-PROCES-TEMP"
                }
              }
            },
            new CxvMultiMapOption()
            {
              Display = "Constant temperature",
              DisplayResourceKey = "MMFlash2_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature_1",
              Value = (object) "cboDynHTOpt1_MultiMapOption_3",
              Values = {
                new CxvMultiMapValue()
                {
                  // Option 3 here carries "CONST-TEMP".
                  Variable = "cboDynHTOpt1_HEATOPT",
                  Value = (object) "CONST-TEMP"
                }
              }
            },
            new CxvMultiMapOption()
            {
              Display = "LMTD",
              DisplayResourceKey = "MMFlash2_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD_1",
              Value = (object) "cboDynHTOpt1_MultiMapOption_4",
              Values = {
                new CxvMultiMapValue()
                {
                  // Option 4 carries "LMTD".
                  Variable = "cboDynHTOpt1_HEATOPT",
                  Value = (object) "LMTD"
                }
              }
            },
            new CxvMultiMapOption()
            {
              Display = "Condensing",
              DisplayResourceKey = "MMFlash2_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing_1",
              Value = (object) "cboDynHTOpt1_MultiMapOption_5",
              Values = {
                new CxvMultiMapValue()
                {
                  // Option 5 carries "CONDENSING".
                  Variable = "cboDynHTOpt1_HEATOPT",
                  Value = (object) "CONDENSING"
                }
              }
            },
            new CxvMultiMapOption()
            {
              Display = "Evaporating",
              DisplayResourceKey = "MMFlash2_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating_1",
              Value = (object) "cboDynHTOpt1_MultiMapOption_6",
              Values = {
                new CxvMultiMapValue()
                {
                  // Option 6 carries "EVAPORATING".
                  Variable = "cboDynHTOpt1_HEATOPT",
                  Value = (object) "EVAPORATING"
                }
              }
            },
            new CxvMultiMapOption()
            {
              Display = "Dynamic",
              DisplayResourceKey = "MMFlash2_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Dynamic_1",
              Value = (object) "cboDynHTOpt1_MultiMapOption_7",
              Values = {
                new CxvMultiMapValue()
                {
                  // "DYNAMIC" is option 7 here, against option 6 in the first combo.
                  Variable = "cboDynHTOpt1_HEATOPT",
                  Value = (object) "DYNAMIC"
                }
              }
            }
          },
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.CCDYNFLSH1"
            }
        });


        /// <summary>
        /// None of the getters has a setter; each returns whatever GetValue yields for its
        /// declaration, typed as object.
        /// </summary>
        public object fraDynHTSpec_state
        {
            get
            {
                return this.GetValue(fraDynHTSpec_state_Property);
            }
        }

        /// <summary>
        /// Returns the value held for the LAMBDA declaration.
        /// </summary>
        public object lbtuLambda_LAMBDA
        {
            get
            {
                return this.GetValue(lbtuLambda_LAMBDA_Property);
            }
        }

        public object lbtuHoldupMed_HOLDUP
        {
            get
            {
                return this.GetValue(lbtuHoldupMed_HOLDUP_Property);
            }
        }

        public object lbtuDynHTCpmed_cpmed
        {
            get
            {
                return this.GetValue(lbtuDynHTCpmed_cpmed_Property);
            }
        }

        public object lbtuDynHTTappr_tappr
        {
            get
            {
                return this.GetValue(lbtuDynHTTappr_tappr_Property);
            }
        }

        public object lbtuDynHTTmed_tmed
        {
            get
            {
                return this.GetValue(lbtuDynHTTmed_tmed_Property);
            }
        }

        /// <summary>
        /// Returns the first combo's multi-map value, through the declaration with six options.
        /// </summary>
        public object cboDynHTOpt_MultiMap
        {
            get
            {
                return this.GetValue(cboDynHTOpt_MultiMap_Property);
            }
        }

        /// <summary>
        /// Returns the second combo's multi-map value, through the declaration with seven options.
        /// </summary>
        public object cboDynHTOpt1_MultiMap
        {
            get
            {
                return this.GetValue(cboDynHTOpt1_MultiMap_Property);
            }
        }
    }
}

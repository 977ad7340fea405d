/*
 * Declares the view model and the code-behind for a heater tab page that edits dynamic
 * heat-transfer inputs. The view model holds only static property declarations, each registered
 * once when the type initializes. Each declaration pairs a data path under "@main.Input" with an
 * enable or visibility test under "@main.CC Nodes". Its instance properties just hand the matching
 * declaration to the inherited GetValue. Two drop-down declarations map their choices onto the
 * same HEATOPT input, each under its own visibility test. The page class links itself to the view
 * model by setting ViewModelType before loading its markup.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heater
{
    /// <summary>
    /// Every public property here has only a getter that passes its own declaration to GetValue, so
    /// the class keeps no per-instance fields. All configuration lives in the static declarations,
    /// which are built in textual order during type initialization.
    /// </summary>
    public class MMHeater_Dynam_HT_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        
        /// <summary>
        /// A group-box declaration with an enable test but no DataPath, so it binds no input value
        /// of its own. The registered name is the same text as the property below, and the two
        /// should be renamed together.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraDynHTSpec_state_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraDynHTSpec_state", typeof(MMHeater_Dynam_HT_ViewModel), new CxvGroupBoxProperty
            {
                IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.SHT0F1"
                }
            });
        
        /// <summary>
        /// Has only a getter; nothing in this class assigns it.
        /// </summary>
        public object fraDynHTSpec_state
        {
            get
            {
                // Returns whatever the inherited GetValue yields for this declaration, typed as
                // object.
                return GetValue(fraDynHTSpec_state_Property);
            }
        }
        /// <summary>
        /// Maps three flow-direction choices onto the single LMTDFLOWDIR input. Each option has an
        /// internal Value id, such as cboLMTDFlowDir_MultiMapOption_1, that is different from the
        /// text paired with the input. For example, Countercurrent pairs with COUNTERCURRENT.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboLMTDFlowDir_MultiMap_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboLMTDFlowDir_MultiMap", typeof(MMHeater_Dynam_HT_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty
            {
                Variables = 
                {
                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable()
                    {
                        // This Name is the key that the Variable field of each option value below
                        // uses to refer back to this input; they spell it verbatim.
                        Name = "cboLMTDFlowDir_LMTDFLOWDIR",
                        DataPath = "@main.Input.LMTDFLOWDIR"
                    }
                },
                Options = 
                {
                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                    {
                        // Display gives the label text and DisplayResourceKey names its resource
                        // entry. Each key in this class is unique to one option.
                        Display = "Countercurrent",
                        DisplayResourceKey = "MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Countercurrent",
                        Value = "cboLMTDFlowDir_MultiMapOption_1",
                        Values = 
                        {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                            {
                                // Pairs the variable declared above, and so
                                // @main.Input.LMTDFLOWDIR, with the literal COUNTERCURRENT for
                                // this option.
                                Variable = "cboLMTDFlowDir_LMTDFLOWDIR",
                                Value = "COUNTERCURRENT"
                            }
                        }
                    },
                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                    {
                        Display = "Cocurrent",
                        DisplayResourceKey = "MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Cocurrent",
                        Value = "cboLMTDFlowDir_MultiMapOption_2",
                        Values = 
                        {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                            {
                                // Second option, paired with COCURRENT on the same single
                                // variable.
                                Variable = "cboLMTDFlowDir_LMTDFLOWDIR",
                                Value = "COCURRENT"
                            }
                        }
                    },
                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                    {
                        Display = "Mixed",
                        DisplayResourceKey = "MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Mixed",
                        Value = "cboLMTDFlowDir_MultiMapOption_3",
                        Values = 
                        {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                            {
                                // Third and last flow-direction option, paired with MIXED. Its
                                // enable test below reads CCLMTDFLOW, a different node from the
                                // group box's SHT0F1.
                                Variable = "cboLMTDFlowDir_LMTDFLOWDIR",
                                Value = "MIXED"
                            }
                        }
                    }
                },
                IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CCLMTDFLOW"
                }
            });
        
        /// <summary>
        /// Getter only, like the other properties in this class.
        /// </summary>
        public object cboLMTDFlowDir_MultiMap
        {
            get
            {
                // Hands the multi-map declaration to GetValue; the option list itself is fixed in
                // the static field above.
                return GetValue(cboLMTDFlowDir_MultiMap_Property);
            }
        }
        /// <summary>
        /// A plain variable declaration that binds LAMBDA directly, with no option list. Its enable
        /// test reads CCLAMBDA.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuLambda_lambda_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuLambda_lambda", typeof(MMHeater_Dynam_HT_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.Input.LAMBDA",
                IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CCLAMBDA"
                }
            });
        
        public object lbtuLambda_lambda
        {
            get
            {
                // Same pattern as the other getters: the result is whatever GetValue returns for
                // lbtuLambda_lambda_Property.
                return GetValue(lbtuLambda_lambda_Property);
            }
        }
        /// <summary>
        /// Binds CPMED directly, with enablement read from CCHEATCP. The node name does not follow
        /// the input's name, unlike LAMBDA and CCLAMBDA.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDynHTCpmed_cpmed_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDynHTCpmed_cpmed", typeof(MMHeater_Dynam_HT_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.Input.CPMED",
                IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CCHEATCP"
                }
            });
        
        public object lbtuDynHTCpmed_cpmed
        {
            get
            {
                // Reads the value for the CPMED declaration through GetValue.
                return GetValue(lbtuDynHTCpmed_cpmed_Property);
            }
        }
        /// <summary>
        /// Binds TAPPR, with enablement read from the matching CCTAPPR node.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDynHTTappr_tappr_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDynHTTappr_tappr", typeof(MMHeater_Dynam_HT_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.Input.TAPPR",
                IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CCTAPPR"
                }
            });
        
        public object lbtuDynHTTappr_tappr
        {
            get
            {
                // Reads the value for the TAPPR declaration through GetValue.
                return GetValue(lbtuDynHTTappr_tappr_Property);
            }
        }
        /// <summary>
        /// Binds TMED, with enablement read from CCTMED. It is the last plain variable declaration
        /// before the two HEATOPT drop-downs.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDynHTTmed_tmed_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDynHTTmed_tmed", typeof(MMHeater_Dynam_HT_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.Input.TMED",
                IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CCTMED"
                }
            });
        
        public object lbtuDynHTTmed_tmed
        {
            get
            {
                // Reads the value for the TMED declaration through GetValue.
                return GetValue(lbtuDynHTTmed_tmed_Property);
            }
        }
        /// <summary>
        /// First of two drop-downs on HEATOPT, offering six choices. It includes Constant process
        /// temperature, which the second list lacks, and has no Dynamic LMTD entry. It uses
        /// IsVisibleCondition on CCDYNHTR1 instead of an enable test, so its condition governs
        /// whether it shows rather than whether it is enabled.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboDynHTOpt1_MultiMap_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboDynHTOpt1_MultiMap", typeof(MMHeater_Dynam_HT_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty
            {
                Variables = 
                {
                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable()
                    {
                        // This variable name differs from the second list's cboDynHTOpt_HEATOPT
                        // even though both use the same DataPath. Each list's option values refer
                        // only to their own name.
                        Name = "cboDynHTOpt1_HEATOPT",
                        DataPath = "@main.Input.HEATOPT"
                    }
                },
                Options = 
                {
                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                    {
                        // First of six options in this list. Its resource key has no suffix, while
                        // the matching label in the second list uses a key ending in _1.
                        Display = "Constant duty",
                        DisplayResourceKey = "MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty",
                        Value = "cboDynHTOpt1_MultiMapOption_1",
                        Values = 
                        {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                            {
                                // Pairs Constant duty with CONST-DUTY. The second list pairs its
                                // Constant duty option with the same literal.
                                Variable = "cboDynHTOpt1_HEATOPT",
                                Value = "CONST-DUTY"
                            }
                        }
                    },
                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                    {
                        Display = "Constant process temperature",
                        DisplayResourceKey = "MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_process_temperature",
                        Value = "cboDynHTOpt1_MultiMapOption_2",
                        Values = 
                        {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                            {
                                // The value paired with this option is the literal
                                // CONST-PROCES-TEMP. No option in the second list carries it.
                                Variable = "cboDynHTOpt1_HEATOPT",
                                Value = "CONST-PROCES-TEMP"
                            }
                        }
                    },
                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                    {
                        Display = "Constant temperature",
                        DisplayResourceKey = "MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature",
                        Value = "cboDynHTOpt1_MultiMapOption_3",
                        Values = 
                        {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                            {
                                // CONST-TEMP is option 3 here but option 2 in the second list,
                                // because Constant process temperature sits before it in this
                                // list.
                                Variable = "cboDynHTOpt1_HEATOPT",
                                Value = "CONST-TEMP"
                            }
                        }
                    },
                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                    {
                        Display = "LMTD",
                        DisplayResourceKey = "MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD",
                        Value = "cboDynHTOpt1_MultiMapOption_4",
                        Values = 
                        {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                            {
                                // LMTD is option 4 here and option 3 in the second list. The
                                // internal Value ids therefore do not line up between the two
                                // lists, even where the stored literal is the same.
                                Variable = "cboDynHTOpt1_HEATOPT",
                                Value = "LMTD"
                            }
                        }
                    },
                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                    {
                        Display = "Condensing",
                        DisplayResourceKey = "MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing",
                        Value = "cboDynHTOpt1_MultiMapOption_5",
                        Values = 
                        {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                            {
                                // Pairs Condensing with CONDENSING, the same literal the second
                                // list uses for its fourth option.
                                Variable = "cboDynHTOpt1_HEATOPT",
                                Value = "CONDENSING"
                            }
                        }
                    },
                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                    {
                        Display = "Evaporating",
                        DisplayResourceKey = "MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating",
                        Value = "cboDynHTOpt1_MultiMapOption_6",
                        Values = 
                        {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                            {
                                // Sixth and last option in this list. Evaporating is option 5 in
                                // the second list.
                                Variable = "cboDynHTOpt1_HEATOPT",
                                Value = "EVAPORATING"
                            }
                        }
                    }
                },
                IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CCDYNHTR1"
                }
            });
        
        public object cboDynHTOpt1_MultiMap
        {
            get
            {
                // Hands the first HEATOPT declaration to GetValue. Which of the two drop-downs
                // shows depends on their separate visibility tests.
                return GetValue(cboDynHTOpt1_MultiMap_Property);
            }
        }
        /// <summary>
        /// Second HEATOPT drop-down, whose visibility test reads CCDYNHTR. It drops Constant
        /// process temperature and adds Dynamic LMTD as its sixth option. Its five shared options
        /// therefore shift one position compared with the first list.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboDynHTOpt_MultiMap_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboDynHTOpt_MultiMap", typeof(MMHeater_Dynam_HT_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty
            {
                Variables = 
                {
                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable()
                    {
                        // A separate variable name for the same HEATOPT path, so this list's
                        // option values resolve only against this declaration.
                        Name = "cboDynHTOpt_HEATOPT",
                        DataPath = "@main.Input.HEATOPT"
                    }
                },
                Options = 
                {
                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                    {
                        // Resource keys in this list carry a _1 suffix, so they stay distinct from
                        // the first list's keys for the same labels.
                        Display = "Constant duty",
                        DisplayResourceKey = "MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty_1",
                        Value = "cboDynHTOpt_MultiMapOption_1",
                        Values = 
                        {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                            {
                                // Same CONST-DUTY literal as the first list, so either drop-down
                                // pairs Constant duty with the same input text.
                                Variable = "cboDynHTOpt_HEATOPT",
                                Value = "CONST-DUTY"
                            }
                        }
                    },
                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                    {
                        Display = "Constant temperature",
                        DisplayResourceKey = "MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature_1",
                        Value = "cboDynHTOpt_MultiMapOption_2",
                        Values = 
                        {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                            {
                                // Pairs CONST-TEMP with option 2 of this list.
                                Variable = "cboDynHTOpt_HEATOPT",
                                Value = "CONST-TEMP"
                            }
                        }
                    },
                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                    {
                        Display = "LMTD",
                        DisplayResourceKey = "MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD_1",
                        Value = "cboDynHTOpt_MultiMapOption_3",
                        Values = 
                        {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                            {
                                // Pairs LMTD with option 3 of this list.
                                Variable = "cboDynHTOpt_HEATOPT",
                                Value = "LMTD"
                            }
                        }
                    },
                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                    {
                        Display = "Condensing",
                        DisplayResourceKey = "MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing_1",
                        Value = "cboDynHTOpt_MultiMapOption_4",
                        Values = 
                        {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                            {
                                // Pairs CONDENSING with option 4 of this list.
                                Variable = "cboDynHTOpt_HEATOPT",
                                Value = "CONDENSING"
                            }
                        }
                    },
                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                    {
                        Display = "Evaporating",
                        DisplayResourceKey = "MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating_1",
                        Value = "cboDynHTOpt_MultiMapOption_5",
                        Values = 
                        {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                            {
                                // Pairs EVAPORATING with option 5 of this list.
                                Variable = "cboDynHTOpt_HEATOPT",
                                Value = "EVAPORATING"
                            }
                        }
                    },
                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                    {
                        Display = "Dynamic LMTD",
                        DisplayResourceKey = "MMHeater_Dynam_HT_ViewModel__CxvMultiMapOption_Display_DYNLMTD_1",
                        Value = "cboDynHTOpt_MultiMapOption_6",
                        Values = 
                        {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                            {
                                // DYNLMTD appears only in this list, so a HEATOPT holding it has
                                // no matching option in cboDynHTOpt1. Its resource key uses
                                // DYNLMTD instead of the display text.
                                Variable = "cboDynHTOpt_HEATOPT",
                                Value = "DYNLMTD"
                            }
                        }
                    }
                },
                IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CCDYNHTR"
                }
            });
        
        public object cboDynHTOpt_MultiMap
        {
            get
            {
                // Reads the second HEATOPT declaration through GetValue. Both drop-down getters
                // end up at the same input path through different declarations.
                return GetValue(cboDynHTOpt_MultiMap_Property);
            }
        }

    }

    /// <summary>
    /// Interaction logic for MMHeater_Dynam_HT.xaml
    /// </summary>
    [ProgId("MMHeater.MMHeater_Dynam_HT")]
    public partial class MMHeater_Dynam_HT : BelneLia.LanroVex.MMControls.MMTabPage
    {
        /// <summary>
        /// Public parameterless constructor, which COM needs to create the class through the ProgId
        /// above.
        /// </summary>
        public MMHeater_Dynam_HT()
            : base()
        {
            // Assigned before InitializeComponent, so the view model type is already set when the
            // markup is loaded.
            this.ViewModelType = typeof(MMHeater_Dynam_HT_ViewModel);
            // Loads the XAML markup declared for this partial class.
            this.InitializeComponent();
            
        }
    }
}

/*
 * Declares the view-model properties for the condenser tab page: one group box, four input
 * variables and one four-choice combo box. Each property is registered once, statically, through
 * CxvPropertyDeclaration.Register against this type. Each instance getter then returns the value
 * that the MMTabPageViewModel base holds for that declaration. The group box and each input carry
 * an IsEnabledCondition whose logical test reads a separate node under "@main.CC Nodes", so the
 * value shown and whether it can be edited come from different data paths. The combo box is linked
 * to COND_HEATOPT: each of its four options pairs a display string with one fixed value for that
 * variable.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>  
    /// Handles access to data to be presented in the MMRadfrac_Dynam_Cond control. Also  
    /// defines metadata about the variables and which resources to use when displaying  
    /// parameter-related strings.  
    /// </summary>  
    public class MMRadfrac_Dynam_Cond_ViewModel : MMTabPageViewModel
    {
        #region Defined Properties
        /// <summary>
        /// fraDynHTSpec_state <para/>
        /// State Logic: @main.CC Nodes.SHT0F1
        /// </summary>
        public static readonly CxvPropertyDeclaration fraDynHTSpec_state_Property =
            CxvPropertyDeclaration.Register("fraDynHTSpec_state", typeof(MMRadfrac_Dynam_Cond_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHT0F1" },
            });

        /// <summary>
        /// fraDynHTSpec_state <para/>
        /// State Logic: @main.CC Nodes.SHT0F1
        /// </summary>
        public object fraDynHTSpec_state
        {
            // Returns the group box property, whose enabled state follows the logical test on
            // SHT0F1 and not on any of the inputs below.
            get { return GetValue(fraDynHTSpec_state_Property); }
        }

        /// <summary>
        /// lbtuLambda_lambda <para/>
        /// Data Path: @main.Input.COND_LAMBDA  
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLambda_lambda_Property =
            CxvPropertyDeclaration.Register("lbtuLambda_lambda", typeof(MMRadfrac_Dynam_Cond_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COND_LAMBDA",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CCLAMBDAC" },
            });

        /// <summary>
        /// lbtuLambda_lambda <para/>
        /// Data Path: @main.Input.COND_LAMBDA  
        /// </summary>
        public object lbtuLambda_lambda
        {
            // COND_LAMBDA holds the value, while CCLAMBDAC decides whether it is enabled. Changing
            // one path leaves the other untouched, so both must be kept in step with the data
            // tree.
            get { return GetValue(lbtuLambda_lambda_Property); }
        }

        /// <summary>
        /// lbtuDynHTCpmed_cond_cpmed <para/>
        /// Data Path: @main.Input.COND_CPMED  
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynHTCpmed_cond_cpmed_Property =
            CxvPropertyDeclaration.Register("lbtuDynHTCpmed_cond_cpmed", typeof(MMRadfrac_Dynam_Cond_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COND_CPMED",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CCHEATCPC" },
            });

        /// <summary>
        /// lbtuDynHTCpmed_cond_cpmed <para/>
        /// Data Path: @main.Input.COND_CPMED  
        /// </summary>
        public object lbtuDynHTCpmed_cond_cpmed
        {
            // Same pairing as above: the value comes from COND_CPMED and its enabled state from
            // CCHEATCPC.
            get { return GetValue(lbtuDynHTCpmed_cond_cpmed_Property); }
        }

        /// <summary>
        /// lbtuDynHTTappr_cond_tappr <para/>
        /// Data Path: @main.Input.COND_TAPPR  
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynHTTappr_cond_tappr_Property =
            CxvPropertyDeclaration.Register("lbtuDynHTTappr_cond_tappr", typeof(MMRadfrac_Dynam_Cond_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COND_TAPPR",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CCTAPPRC" },
            });

        /// <summary>
        /// lbtuDynHTTappr_cond_tappr <para/>
        /// Data Path: @main.Input.COND_TAPPR  
        /// </summary>
        public object lbtuDynHTTappr_cond_tappr
        {
            // The value comes from COND_TAPPR and its enabled state from CCTAPPRC.
            get { return GetValue(lbtuDynHTTappr_cond_tappr_Property); }
        }

        /// <summary>
        /// lbtuDynHTTmed_cond_tmed <para/>
        /// Data Path: @main.Input.COND_TMED  
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynHTTmed_cond_tmed_Property =
            CxvPropertyDeclaration.Register("lbtuDynHTTmed_cond_tmed", typeof(MMRadfrac_Dynam_Cond_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COND_TMED",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CCTMEDC" },
            });

        /// <summary>
        /// lbtuDynHTTmed_cond_tmed <para/>
        /// Data Path: @main.Input.COND_TMED  
        /// </summary>
        public object lbtuDynHTTmed_cond_tmed
        {
            // The value comes from COND_TMED and its enabled state from CCTMEDC.
            get { return GetValue(lbtuDynHTTmed_cond_tmed_Property); }
        }

        /// <summary>
        /// cboDynHTOpt_MultiMap <para/>
        /// </summary>
        public static readonly CxvPropertyDeclaration cboDynHTOpt_MultiMap_Property =
            CxvPropertyDeclaration.Register("cboDynHTOpt_MultiMap", typeof(MMRadfrac_Dynam_Cond_ViewModel),
            new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        // This Name is the string that every option's CxvMultiMapValue.Variable
                        // repeats below. Renaming it means editing all four options to match, or
                        // they will no longer refer to this variable.
                        Name = "cboDynHTOpt_cond_heatopt",
                        DataPath = "@main.Input.COND_HEATOPT"
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption
                    {
                        // Display is literal fallback text and DisplayResourceKey names the
                        // resource for localized text. Value is the option's own identifier,
                        // numbered 1 to 4 in list order.
                        Display = "Constant duty",
                        DisplayResourceKey = "MMRadfrac_Dynam_Cond_ViewModel__CxvMultiMapOption_Display_Constant_duty",
                        Value = "cboDynHTOpt_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Choosing "Constant duty" pairs the variable named above, and
                                // through it COND_HEATOPT, with the value CONST-DUTY.
                                Variable = "cboDynHTOpt_cond_heatopt",
                                Value = "CONST-DUTY"
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Constant  temperature",
                        DisplayResourceKey = "MMRadfrac_Dynam_Cond_ViewModel__CxvMultiMapOption_Display_Constant__temperature",
                        Value = "cboDynHTOpt_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // The second option pairs COND_HEATOPT with CONST-TEMP. Its
                                // Display text holds two spaces, and its resource key carries the
                                // same doubled separator, so the two strings line up.
                                Variable = "cboDynHTOpt_cond_heatopt",
                                Value = "CONST-TEMP"
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "LMTD",
                        DisplayResourceKey = "MMRadfrac_Dynam_Cond_ViewModel__CxvMultiMapOption_Display_LMTD",
                        Value = "cboDynHTOpt_MultiMapOption_3",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // The third option pairs COND_HEATOPT with LMTD, and here the
                                // display text and the stored value are the same string.
                                Variable = "cboDynHTOpt_cond_heatopt",
                                Value = "LMTD"
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Evaporating",
                        DisplayResourceKey = "MMRadfrac_Dynam_Cond_ViewModel__CxvMultiMapOption_Display_Evaporating",
                        Value = "cboDynHTOpt_MultiMapOption_4",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // The fourth and last option pairs COND_HEATOPT with EVAPORATING.
                                // A COND_HEATOPT value outside these four strings matches no
                                // option in this list.
                                Variable = "cboDynHTOpt_cond_heatopt",
                                Value = "EVAPORATING"
                            },
                        },
                    },
                },
            });

        /// <summary>
        /// cboDynHTOpt_MultiMap <para/>
        /// </summary>
        public object cboDynHTOpt_MultiMap
        {
            // Returns the combo box's multi-map property from the base GetValue, like the other
            // getters in this class.
            get { return GetValue(cboDynHTOpt_MultiMap_Property); }
        }
        #endregion
    }
}

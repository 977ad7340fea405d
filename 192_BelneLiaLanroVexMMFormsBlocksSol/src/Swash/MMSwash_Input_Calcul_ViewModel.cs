/*
 * Defines the view model for a calculation-settings tab page and registers five properties once,
 * in a static constructor. Four are plain variable bindings to entries under "@main.Input":
 * FLASH_MAXIT, FLASH_TOL, CONV_TOL and MAX_ITER. The fifth is a multi-map that ties one combo-box
 * choice to two input variables, NPHASE and PHASE. Each public getter reads its value through
 * GetValue with the matching static declaration. The declarations are therefore needed before any
 * instance reads them, and the static constructor provides this because it runs before the type is
 * first used.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Swash
{
    public class MMSwash_Input_Calcul_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Runs once, before the first instance is created or any static member is accessed, and
        /// assigns every static readonly declaration field below. Static readonly fields may only
        /// be set here or in their own initializers.
        /// </summary>
        static MMSwash_Input_Calcul_ViewModel()
        {
            MMSwash_Input_Calcul_ViewModel.spnMaxit_display_Property = CxvPropertyDeclaration.Register("spnMaxit_display", typeof(MMSwash_Input_Calcul_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.FLASH_MAXIT"
            });
            MMSwash_Input_Calcul_ViewModel.lbtuTol_display_Property = CxvPropertyDeclaration.Register("lbtuTol_display", typeof(MMSwash_Input_Calcul_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.FLASH_TOL"
            });
            MMSwash_Input_Calcul_ViewModel.MMLBUText1_display_Property = CxvPropertyDeclaration.Register("MMLBUText1_display", typeof(MMSwash_Input_Calcul_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.CONV_TOL"
            });
            MMSwash_Input_Calcul_ViewModel.MMSpinBox1_display_Property = CxvPropertyDeclaration.Register("MMSpinBox1_display", typeof(MMSwash_Input_Calcul_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.MAX_ITER"
            });
            // In a multi-map, each option lists the values it writes into named variables, and
            // each variable name maps to a data path. For example, picking "Vapor-Liquid-Liquid"
            // sets cboValidPh_nphase, and so @main.Input.NPHASE, to "3".
            MMSwash_Input_Calcul_ViewModel.cboValidPh_MultiMap_Property = CxvPropertyDeclaration.Register("cboValidPh_MultiMap", typeof(MMSwash_Input_Calcul_ViewModel), new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        // These variable names are the keys that the CxvMultiMapValue entries
                        // below use in their Variable field, so they must match exactly.
                        Name = "cboValidPh_nphase",
                        DataPath = "@main.Input.NPHASE"
                    },
                    new CxvMultiMapVariable
                    {
                        Name = "cboValidPh_phase",
                        DataPath = "@main.Input.PHASE"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption
                    {
                        // In list order, the option Value strings end in 2, 3 and 1, which matches
                        // the NPHASE value each option writes rather than its position.
                        Display = "Vapor-Liquid",
                        DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                        Value = "cboValidPh_MultiMapOption_2",
                        Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_in",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cboValidPh_nphase",
                                Value = "2"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Vapor-Liquid-Liquid",
                        DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                        Value = "cboValidPh_MultiMapOption_3",
                        Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_co",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cboValidPh_nphase",
                                Value = "3"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Liquid-Only",
                        DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
                        Value = "cboValidPh_MultiMapOption_1",
                        Prompt = "Only a single liquid phase exists.",
                        PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Liquid-Only is the only option that writes two values: NPHASE
                                // becomes "1" and PHASE becomes "L". The two-phase and three-phase
                                // options list nothing for cboValidPh_phase.
                                Variable = "cboValidPh_nphase",
                                Value = "1"
                            },
                            new CxvMultiMapValue
                            {
                                Variable = "cboValidPh_phase",
                                Value = "L"
                            }
                        }
                    }
                }
            });
        }
        /// <summary>
        /// Assigned in the static constructor rather than inline; the getter below passes it to
        /// GetValue, so it must be set first.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnMaxit_display_Property;
        public object spnMaxit_display
        {
            get
            {
                return this.GetValue(MMSwash_Input_Calcul_ViewModel.spnMaxit_display_Property);
            }
        }
        public static readonly CxvPropertyDeclaration lbtuTol_display_Property;
        public object lbtuTol_display
        {
            get
            {
                return this.GetValue(MMSwash_Input_Calcul_ViewModel.lbtuTol_display_Property);
            }
        }
        public static readonly CxvPropertyDeclaration MMLBUText1_display_Property;
        public object MMLBUText1_display
        {
            get
            {
                return this.GetValue(MMSwash_Input_Calcul_ViewModel.MMLBUText1_display_Property);
            }
        }
        public static readonly CxvPropertyDeclaration MMSpinBox1_display_Property;
        public object MMSpinBox1_display
        {
            get
            {
                return this.GetValue(MMSwash_Input_Calcul_ViewModel.MMSpinBox1_display_Property);
            }
        }
        /// <summary>
        /// Exposed like the other four: as object, through a getter only, with no setter in this
        /// class.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboValidPh_MultiMap_Property;
        public object cboValidPh_MultiMap
        {
            get
            {
                return this.GetValue(MMSwash_Input_Calcul_ViewModel.cboValidPh_MultiMap_Property);
            }
        }
        /// <summary>
        /// Empty, because all registration is static, so constructing an instance adds no
        /// per-instance setup.
        /// </summary>
        public MMSwash_Input_Calcul_ViewModel()
        {
        }
    }
}

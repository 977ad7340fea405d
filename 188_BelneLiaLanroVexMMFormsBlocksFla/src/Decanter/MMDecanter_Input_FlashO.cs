/*
 * Binds the input fields of one tab page to paths under @main.Input; warning 1591 (missing XML
 * comments on public members) is switched off for the whole file and restored at its end. The view
 * model registers five static property declarations, each naming a data path, and exposes each
 * through a getter-only property that returns the base GetValue for that declaration. Three are
 * multi-map declarations that pair each displayed choice with the text stored in one input
 * variable, and one of those also has an enabled-condition test on a CC Nodes path. The tab page
 * class records the view model type and then initialises its component.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter
{
    using System.Windows;
    using System.Runtime.InteropServices;
    using MMControls;
    using BelneLia.CydaRa.CxsViewModel;

    /// <summary>
    /// Holds no instance fields: all bindings are in the static declarations, and values are read
    /// through GetValue from MMTabPageViewModel.
    /// </summary>
    public class MMDecanter_Input_FlashO_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration cboVPhases_MultiMap_Property  = CxvPropertyDeclaration.Register("cboVPhases_MultiMap", typeof(MMDecanter_Input_FlashO_ViewModel), new CxvMultiMapProperty()
        {
            Variables = 
            {
                new CxvMultiMapVariable(){Name = "cboVPhases_BLKOPFREWAT", DataPath = "@main.Input.BLKOPFREWAT"}
            },
            Options = 
            {
                new CxvMultiMapOption(){Display = "Liquid-Liquid", DisplayResourceKey = "MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid", Value = "cboVPhases_MultiMapOption_1", Prompt = "2 phases (two organic liquid phases) are considered in phase equilibrium calculations.", PromptResourceKey = "MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__two_organic_liquid_phases__are", 
                    Values = 
                    {
                        new CxvMultiMapValue(){Variable = "cboVPhases_BLKOPFREWAT", Value = "NO"}
                    }
                },
                new CxvMultiMapOption(){Display = "Liquid-FreeWater", DisplayResourceKey = "MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", Value = "cboVPhases_MultiMapOption_2", Prompt = "2 liquid phases (organic and pure water) are considered in phase equilibrium \r\ncalculations.", PromptResourceKey = "MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water_", 
                    Values = 
                    {
                        new CxvMultiMapValue(){Variable = "cboVPhases_BLKOPFREWAT", Value = "YES"}
                    }
                },
                new CxvMultiMapOption(){Display = "Liquid-DirtyWater", DisplayResourceKey = "MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", Value = "cboVPhases_MultiMapOption_3", Prompt = "2 liquid phases (organic and dirty water) are considered in phase equilibrium \r\ncalculations.", PromptResourceKey = "MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water", 
                    Values = 
                    {
                        new CxvMultiMapValue(){Variable = "cboVPhases_BLKOPFREWAT", Value = "DIRTY"}
                    }
                }
            }
        });
        /// <summary>
        /// Has no setter, so the value can only be read here, through GetValue and the declaration
        /// registered under the same name.
        /// </summary>
        public object cboVPhases_MultiMap
        {
            get { return GetValue(cboVPhases_MultiMap_Property); }
        }
        
        public static readonly CxvPropertyDeclaration lbtuTOL_var1_Property  = CxvPropertyDeclaration.Register("lbtuTOL_var1", typeof(MMDecanter_Input_FlashO_ViewModel), new CxvVariableProperty(){DataPath = "@main.Input.TOL"});
        public object lbtuTOL_var1
        {
            get { return GetValue(lbtuTOL_var1_Property); }
        }
        
        public static readonly CxvPropertyDeclaration spnMaxit_display_Property  = CxvPropertyDeclaration.Register("spnMaxit_display", typeof(MMDecanter_Input_FlashO_ViewModel), new CxvVariableProperty(){DataPath = "@main.Input.MAXIT"});
        public object spnMaxit_display
        {
            get { return GetValue(spnMaxit_display_Property); }
        }
        
        public static readonly CxvPropertyDeclaration ogrKLL_Corr_MultiMap_Property  = CxvPropertyDeclaration.Register("ogrKLL_Corr_MultiMap", typeof(MMDecanter_Input_FlashO_ViewModel), new CxvMultiMapProperty()
        {
            IsEnabledCondition = new CxvLogicalTest(){DataPath = "@main.CC Nodes.OPTEQSOL2"},
            Variables = 
            {
                new CxvMultiMapVariable(){Name = "ogrKLL_Corr_KLL_CORR", DataPath = "@main.Input.KLL_CORR"}
            },
            Options = 
            {
                new CxvMultiMapOption(){Display = "Property method", DisplayResourceKey = "MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Property_method", Value = "ogrKLL_Corr_MultiMapOption_1", 
                    Values = 
                    {
                        new CxvMultiMapValue(){Variable = "ogrKLL_Corr_KLL_CORR", Value = "PROPOPTSET"}
                    }
                },
                new CxvMultiMapOption(){Display = "KLL correlation", DisplayResourceKey = "MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_KLL_correlation", Value = "ogrKLL_Corr_MultiMapOption_2", 
                    Values = 
                    {
                        new CxvMultiMapValue(){Variable = "ogrKLL_Corr_KLL_CORR", Value = "POLYNOMIAL"}
                    }
                },
                new CxvMultiMapOption(){Display = "User KLL subroutine", DisplayResourceKey = "MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_User_KLL_subroutine", Value = "ogrKLL_Corr_MultiMapOption_3", 
                    Values = 
                    {
                        new CxvMultiMapValue(){Variable = "ogrKLL_Corr_KLL_CORR", Value = "SUBROUTINE"}
                    }
                }
            }
        });
        public object ogrKLL_Corr_MultiMap
        {
            get { return GetValue(ogrKLL_Corr_MultiMap_Property); }
        }
        
        public static readonly CxvPropertyDeclaration ogrLL_Meth_MultiMap_Property  = CxvPropertyDeclaration.Register("ogrLL_Meth_MultiMap", typeof(MMDecanter_Input_FlashO_ViewModel), new CxvMultiMapProperty()
        {
            Variables = 
            {
                new CxvMultiMapVariable(){Name = "ogrLL_Meth_LL_METH", DataPath = "@main.Input.LL_METH"}
            },
            Options = 
            {
                new CxvMultiMapOption(){Display = "Equating component fugacities of two liquids", DisplayResourceKey = "MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Equating_component_fugacities_of_two_li", Value = "ogrLL_Meth_MultiMapOption_1", 
                    Values = 
                    {
                        new CxvMultiMapValue(){Variable = "ogrLL_Meth_LL_METH", Value = "EQ-SOLVE"}
                    }
                },
                new CxvMultiMapOption(){Display = "Minimizing Gibbs free energy of system", DisplayResourceKey = "MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Minimizing_Gibbs_free_energy_of_system", Value = "ogrLL_Meth_MultiMapOption_2", 
                    Values = 
                    {
                        new CxvMultiMapValue(){Variable = "ogrLL_Meth_LL_METH", Value = "GIBBS"}
                    }
                }
            }
        });
        public object ogrLL_Meth_MultiMap
        {
            get { return GetValue(ogrLL_Meth_MultiMap_Property); }
        }
    }


    // ProgID
    [ProgId("MMDecanter.MMDecanter_Input_FlashO")]
    public partial class MMDecanter_Input_FlashO : MMTabPage
    {
        /// <summary>
        /// The ProgId attribute gives this class the COM name MMDecanter.MMDecanter_Input_FlashO.
        /// The view model type is assigned before InitializeComponent, so it is already set when
        /// initialisation runs.
        /// </summary>
        public MMDecanter_Input_FlashO()
        {
            base.ViewModelType = typeof(MMDecanter_Input_FlashO_ViewModel);
            InitializeComponent();
        }
    }
}

#pragma warning restore 1591

/*
 * Defines the view model for the flash setup tab. It has four read-only properties, and each one
 * is backed by a static declaration that registers a name, this owner type and a binding
 * descriptor. Three descriptors tie one property to one input variable by data path. The fourth
 * ties one phase choice to three input variables at once, through ten options that each supply a
 * value for all three. Every getter reads through GetValue with its own declaration, and C#
 * initializes the static fields before any instance can call a getter.
 */
using System.Security;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using BelneLia.LanroVex;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    /// <summary>
    /// The tab page in the companion file names this type in its ViewModelType. The properties
    /// below get their values through this.GetValue, which this class does not define itself.
    /// </summary>
    public class MMPipeline_Setup_FlashO_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// The registered string matches the property name, as it does for each declaration here.
        /// The data path points at FFTPPRINT under the main input node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSlider1_var1_Property = 
            CxvPropertyDeclaration.Register("MMSlider1_var1", typeof(MMPipeline_Setup_FlashO_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.FFTPPRINT" });

        /// <summary>
        /// No setter is declared, so callers cannot assign this property directly. The getter
        /// passes back GetValue's result as object with no conversion in this class.
        /// </summary>
        public object MMSlider1_var1
        {
            get
            {
                return this.GetValue(MMPipeline_Setup_FlashO_ViewModel.MMSlider1_var1_Property);
            }
        }
        /// <summary>
        /// This uses the same single-variable pattern, bound to TOL under the same input node. The
        /// getter below uses the static field, not the registered string, to reach the value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_TOL_Property = 
            CxvPropertyDeclaration.Register("MMLBUText1_TOL", typeof(MMPipeline_Setup_FlashO_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.TOL" });

        public object MMLBUText1_TOL
        {
            get
            {
                return this.GetValue(MMPipeline_Setup_FlashO_ViewModel.MMLBUText1_TOL_Property);
            }
        }
        /// <summary>
        /// This is the third single-variable binding, to MAXIT. The three simple declarations
        /// differ only in their registered name and data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnMaxit_MAXIT_Property = 
            CxvPropertyDeclaration.Register("spnMaxit_MAXIT", typeof(MMPipeline_Setup_FlashO_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.MAXIT" });

        /// <summary>
        /// Like the other getters, this one hands back GetValue's result untyped. This class does
        /// not define what comes back when the input variable has no value.
        /// </summary>
        public object spnMaxit_MAXIT
        {
            get
            {
                return this.GetValue(MMPipeline_Setup_FlashO_ViewModel.spnMaxit_MAXIT_Property);
            }
        }
        /// <summary>
        /// The Variables list gives each input a local name, and every option's Values entry refers
        /// to those local names, not to the data paths. Renaming a local name therefore means
        /// editing the variable entry and every option entry that uses it.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property = 
            CxvPropertyDeclaration.Register("cboPhase_MultiMap", typeof(MMPipeline_Setup_FlashO_ViewModel),
                new CxvMultiMapProperty() {
                    Variables = {
                         new CxvMultiMapVariable() {
                            // Two local names end in the same word as their data path.
                            // cboPhase_FREWAT, however, maps to BLKOPFREWAT, so a data path cannot
                            // be derived from a local name.
                            Name = "cboPhase_NPHASE", 
                            DataPath = "@main.Input.NPHASE" 
                         }, 
                         new CxvMultiMapVariable() { 
                            Name = "cboPhase_PHASE", 
                            DataPath = "@main.Input.PHASE" 
                         }, 
                         new CxvMultiMapVariable() { 
                            Name = "cboPhase_FREWAT", 
                            DataPath = "@main.Input.BLKOPFREWAT"
                     }},
                    Options =
                        {
                            new CxvMultiMapOption() { 
                                // Each option carries literal Display and Prompt text, a resource
                                // key for each of them, and an option Value string. The Value
                                // strings are distinct across all ten options, running from
                                // cboPhase_MultiMapOption_1 to cboPhase_MultiMapOption_10.
                                Display = "Vapor-Only", 
                                DisplayResourceKey = "MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only", 
                                Value = "cboPhase_MultiMapOption_1", 
                                Prompt = "Only a vapor phase exists.",
                                PromptResourceKey = "MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
                                Values = { 
                                    new CxvMultiMapValue() { 
                                    // Vapor-Only sets NPHASE "1", PHASE "V" and FREWAT "NO". Every
                                    // value in the table is a string literal, including the phase
                                    // counts, so "1" here is text, not a number.
                                    Variable = "cboPhase_NPHASE", 
                                    Value = "1"
                                    }, 
                                    new CxvMultiMapValue() { 
                                    Variable = "cboPhase_PHASE", 
                                    Value = "V" 
                                    }, 
                                    new CxvMultiMapValue() { 
                                    Variable = "cboPhase_FREWAT", 
                                    Value = "NO"
                            }}
                     }, 
                            new CxvMultiMapOption() { 
                                Display = "Liquid-Only", 
                                DisplayResourceKey = "MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Only", 
                                Value = "cboPhase_MultiMapOption_2", 
                                Prompt = "Only a single liquid phase exists.",
                                PromptResourceKey = "MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
                                Values = { 
                                    new CxvMultiMapValue() { 
                                    // Liquid-Only sets 1, L and NO. It differs from Vapor-Only
                                    // only in PHASE, which is the only variable that separates
                                    // those two single-phase choices.
                                    Variable = "cboPhase_NPHASE", 
                                    Value = "1"
                                    }, 
                                    new CxvMultiMapValue() { 
                                    Variable = "cboPhase_PHASE", 
                                    Value = "L" 
                                    }, 
                                    new CxvMultiMapValue() { 
                                    Variable = "cboPhase_FREWAT", 
                                    Value = "NO"
                            }}
                     }, 
                            new CxvMultiMapOption() { 
                                Display = "Vapor-Liquid", 
                                DisplayResourceKey = "MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", 
                                Value = "cboPhase_MultiMapOption_3", 
                                Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
                                PromptResourceKey = "MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_consider",
                                Values = { 
                                    new CxvMultiMapValue() { 
                                    // Vapor-Liquid sets NPHASE "2" and FREWAT "NO", while its
                                    // PHASE entry names the variable but gives no Value. Every
                                    // option with NPHASE 2 or 3 leaves PHASE this way, and every
                                    // option with NPHASE 1 gives it V or L.
                                    Variable = "cboPhase_NPHASE", 
                                    Value = "2"
                                    }, 
                                    new CxvMultiMapValue() { 
                                    Variable = "cboPhase_PHASE"
                                    }, 
                                    new CxvMultiMapValue() { 
                                    Variable = "cboPhase_FREWAT", 
                                    Value = "NO"
                            }}
                     }, 
                            new CxvMultiMapOption() { 
                                Display = "Liquid-FreeWater", 
                                DisplayResourceKey = "MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", 
                                Value = "cboPhase_MultiMapOption_4", 
                                Prompt = "Only a single liquid phase and a free water phase are considered in phase equilibrium calculations.",
                                PromptResourceKey = "MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_and_a_free_wa",
                                 Values = { 
                                    new CxvMultiMapValue() { 
                                    // Liquid-FreeWater sets 1, L and YES, so it matches
                                    // Liquid-Only except in FREWAT.
                                    Variable = "cboPhase_NPHASE", 
                                    Value = "1"
                                    }, 
                                    new CxvMultiMapValue() { 
                                    Variable = "cboPhase_PHASE", 
                                    Value = "L" 
                                    }, 
                                    new CxvMultiMapValue() { 
                                    Variable = "cboPhase_FREWAT", 
                                    Value = "YES"
                            }}
                     }, 
                            new CxvMultiMapOption() { 
                                Display = "Vapor-Liquid-FreeWater", 
                                DisplayResourceKey = "MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", 
                                Value = "cboPhase_MultiMapOption_5", 
                                Prompt = "2 phases (vapor and liquid) and a free water phase are considered in phase equilibrium calculations.",
                                PromptResourceKey = "MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__and_a_free_w",
                                  Values = { 
                                    new CxvMultiMapValue() { 
                                    // Vapor-Liquid-FreeWater sets 2, no PHASE value, and YES. It
                                    // differs from Vapor-Liquid only in FREWAT, in the same way
                                    // that Liquid-FreeWater differs from Liquid-Only.
                                    Variable = "cboPhase_NPHASE", 
                                    Value = "2"
                                    }, 
                                    new CxvMultiMapValue() { 
                                    Variable = "cboPhase_PHASE"
                                    }, 
                                    new CxvMultiMapValue() { 
                                    Variable = "cboPhase_FREWAT", 
                                    Value = "YES"
                            }}
                     }, 
                            new CxvMultiMapOption() { 
                                Display = "Vapor-Liquid-Liquid", 
                                DisplayResourceKey = "MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", 
                                Value = "cboPhase_MultiMapOption_6", 
                                Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.",
                                PromptResourceKey = "MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__a",
                                Values = { 
                                    new CxvMultiMapValue() { 
                                    // Vapor-Liquid-Liquid is the only option with NPHASE "3", and
                                    // it pairs that with FREWAT "NO".
                                    Variable = "cboPhase_NPHASE", 
                                    Value = "3"
                                    }, 
                                    new CxvMultiMapValue() { 
                                    Variable = "cboPhase_PHASE"
                                    }, 
                                    new CxvMultiMapValue() { 
                                    Variable = "cboPhase_FREWAT", 
                                    Value = "NO"
                            }}
                     }, 
                            new CxvMultiMapOption() { 
                                Display = "Vapor-FreeWater", 
                                DisplayResourceKey = "MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_FreeWater", 
                                Value = "cboPhase_MultiMapOption_7", 
                                Prompt = "Only a single vapor phase and a free water phase are present",
                                PromptResourceKey = "MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_vapor_phase_and_a_free_wat",
                                Values = { 
                                    new CxvMultiMapValue() { 
                                    // Vapor-FreeWater sets 1, V and YES. Checked across all ten
                                    // options, no two share the same triple of NPHASE, PHASE and
                                    // FREWAT. An edit that duplicated a triple would make two
                                    // options identical in the values they supply.
                                    Variable = "cboPhase_NPHASE", 
                                    Value = "1"
                                    }, 
                                    new CxvMultiMapValue() { 
                                    Variable = "cboPhase_PHASE", 
                                    Value = "V" 
                                    }, 
                                    new CxvMultiMapValue() { 
                                    Variable = "cboPhase_FREWAT", 
                                    Value = "YES"
                            }}
                     }, 
                            new CxvMultiMapOption() { 
                                Display = "Vapor-DirtyWater", 
                                DisplayResourceKey = "MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_DirtyWater", 
                                Value = "cboPhase_MultiMapOption_8", 
                                Prompt = "Only a single vapor phase and a free water phase are present",
                                PromptResourceKey = "MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_vapor_phase_and_a_free_wat_1",
                                Values = { 
                                    new CxvMultiMapValue() { 
                                    // Vapor-DirtyWater sets 1, V and DIRTY. Across the whole list,
                                    // FREWAT takes only NO, YES or DIRTY.
                                    Variable = "cboPhase_NPHASE", 
                                    Value = "1"
                                    }, 
                                    new CxvMultiMapValue() { 
                                    Variable = "cboPhase_PHASE", 
                                    Value = "V" 
                                    }, 
                                    new CxvMultiMapValue() { 
                                    Variable = "cboPhase_FREWAT", 
                                    Value = "DIRTY"
                            }}
                     }, 
                            new CxvMultiMapOption() { 
                                Display = "Liquid-DirtyWater", 
                                DisplayResourceKey = "MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", 
                                Value = "cboPhase_MultiMapOption_9", 
                                Prompt = "Only a single liquid phase and a dirty water phase are considered in phase equilibrium calculations.",
                                PromptResourceKey = "MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_and_a_dirty_w",
                                Values = { 
                                    new CxvMultiMapValue() { 
                                    // Liquid-DirtyWater sets 1, L and DIRTY, matching
                                    // Liquid-FreeWater except that FREWAT is DIRTY instead of YES.
                                    Variable = "cboPhase_NPHASE", 
                                    Value = "1"
                                    }, 
                                    new CxvMultiMapValue() { 
                                    Variable = "cboPhase_PHASE", 
                                    Value = "L" 
                                    }, 
                                    new CxvMultiMapValue() { 
                                    Variable = "cboPhase_FREWAT", 
                                    Value = "DIRTY"
                            }}
                     }, 
                            new CxvMultiMapOption() { 
                                Display = "Vapor-Liquid-DirtyWater", 
                                DisplayResourceKey = "MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", 
                                Value = "cboPhase_MultiMapOption_10", 
                                Prompt = "2 phases (vapor and liquid) and a dirty water phase are considered in phase equilibrium calculations.",
                                PromptResourceKey = "MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__and_a_dirty_",
                                Values = { 
                                    new CxvMultiMapValue() { 
                                    // Vapor-Liquid-DirtyWater is the last option and sets 2, no
                                    // PHASE value, and DIRTY. Choosing it supplies NPHASE "2" and
                                    // FREWAT "DIRTY" with PHASE unset, which gives two-phase
                                    // options all three FREWAT settings.
                                    Variable = "cboPhase_NPHASE", 
                                    Value = "2"
                                    }, 
                                    new CxvMultiMapValue() { 
                                    Variable = "cboPhase_PHASE"
                                    }, 
                                    new CxvMultiMapValue() { 
                                    Variable = "cboPhase_FREWAT", 
                                    Value = "DIRTY"
                             } }
                     } 
                 }
                });

        /// <summary>
        /// Like the other getters, this one reads its value through GetValue and has no setter. It
        /// returns object because this class defines no type for the multi-map's value.
        /// </summary>
        public object cboPhase_MultiMap
        {
            get
            {
                return this.GetValue(MMPipeline_Setup_FlashO_ViewModel.cboPhase_MultiMap_Property);
            }
        }
    }
}

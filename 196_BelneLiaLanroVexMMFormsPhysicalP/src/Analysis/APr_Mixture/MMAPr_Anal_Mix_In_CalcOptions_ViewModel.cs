/*
 * Declares the bindable settings for a calculation-options tab of a mixture analysis form, linking
 * each on-screen control to a value under "@main.Input" or to a condition under "@main.CC Nodes".
 * Eleven static CxvPropertyDeclaration fields are registered against this view model type: two
 * boolean check boxes with their own true and false strings, four multi-map combo boxes, and five
 * plain variable bindings. Each multi-map names one or more data-path variables and lists options,
 * where each option gives the value it holds for each variable. Eleven read-only object properties
 * at the end each return GetValue for their matching declaration.
 */
using System;
using System.Resources;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_Mixture
{
    /// <summary>
    /// A tab-page view model whose only state is the registered declarations below. It declares no
    /// constructor and no methods of its own beyond the property getters.
    /// </summary>
    public class MMAPr_Anal_Mix_In_CalcOptions_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// A check box bound to OPT_FLASH that stores string values rather than a boolean: the
        /// checked state corresponds to "FLASH" and the unchecked state to "PROPS".
        /// </summary>
        public static readonly CxvPropertyDeclaration chkPerformFlashCalculations_var1_Property = CxvPropertyDeclaration.Register("chkPerformFlashCalculations_var1", typeof(MMAPr_Anal_Mix_In_CalcOptions_ViewModel), new CxvBooleanProperty()
        {
            DataPath = "@main.Input.OPT_FLASH",
            TrueValue = "FLASH",
            FalseValue = "PROPS",
        });

        /// <summary>
        /// Valid phases is one combo choice spread over three stored variables (phase count, phase,
        /// free-water mode). Each option lists a value for each of the three, so an option can be
        /// told apart only by the combination. For example, Vapor-Liquid and Liquid-Liquid both use
        /// a phase count of "2" and free water "NO", and differ only in PHASE. Editing any option's
        /// values can make two options identical, so keep the tuples distinct.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboValidPhases_MultiMap_Property = CxvPropertyDeclaration.Register("cboValidPhases_MultiMap", typeof(MMAPr_Anal_Mix_In_CalcOptions_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
 {
                new CxvMultiMapVariable
                {
                     // The three variable names declared here are the keys that each option's
                     // Values entries refer to through their Variable field. Renaming one means
                     // renaming every reference in the options below.
                     Name = "cboValPhase_nphase",
                     DataPath = "@main.Input.NPHASE"
                },
                new CxvMultiMapVariable
                {
                     Name = "cboValPhase_phase",
                     DataPath = "@main.Input.PHASE"
                },
                new CxvMultiMapVariable
                {
                     Name = "cboValPhase_freewater",
                     DataPath = "@main.Input.BLKOPFREWAT"
                },
 },
            Options =
 {
                new CxvMultiMapOption
                {
                    // Each option pairs literal Display text with a DisplayResourceKey, and some
                    // also carry Prompt text or a PromptResourceKey. The Value strings follow a
                    // sequence from _1 to _7.
                    Display = "Vapor-Only",
                    DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
                    Value = "cboValidPhases_MultiMapOption_1",
                    Prompt = "Only a vapor phase exists.",
                    PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",

                    Values =
 {
                        new CxvMultiMapValue
                        {
                            // Vapor-Only maps to NPHASE "1", PHASE "V" and BLKOPFREWAT "NO".
                            Variable = "cboValPhase_nphase",
                            Value = "1"
                        },
 
                        new CxvMultiMapValue
                        {
                            Variable = "cboValPhase_phase",
                            Value = "V"
                        },
 
                        new CxvMultiMapValue
                        {
                            Variable = "cboValPhase_freewater",
                            Value = "NO"
                        },
 },
                },
                new CxvMultiMapOption
                {
                    Display = "Liquid-Only",
                    DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
                    Value = "cboValidPhases_MultiMapOption_2",
                    Prompt = "Only a single liquid phase exists.",
                    PromptResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",

                    Values =
 {
                        new CxvMultiMapValue
                        {
                            // Liquid-Only shares its phase count "1" and free-water value with
                            // Vapor-Only; only PHASE "L" versus "V" separates the two options.
                            Variable = "cboValPhase_nphase",
                            Value = "1"
                        },
 
                        new CxvMultiMapValue
                        {
                            Variable = "cboValPhase_phase",
                            Value = "L"
                        },
 
                        new CxvMultiMapValue
                        {
                            Variable = "cboValPhase_freewater",
                            Value = "NO"
                        },
 },
                },
                new CxvMultiMapOption
                {
                    Display = "Vapor-Liquid",
                    DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                    Value = "cboValidPhases_MultiMapOption_3",

                    Values =
 {
                        new CxvMultiMapValue
                        {
                            // Vapor-Liquid sets NPHASE "2" and free water "NO", but its PHASE
                            // entry names the variable without giving a Value. Its display entry
                            // carries no prompt text or prompt key.
                            Variable = "cboValPhase_nphase",
                            Value = "2"
                        },
 
                        new CxvMultiMapValue
                        {
                            Variable = "cboValPhase_phase"
                        },
 
                        new CxvMultiMapValue
                        {
                            Variable = "cboValPhase_freewater",
                            Value = "NO"
                        },
 },
                },
                new CxvMultiMapOption
                {
                    Display = "Liquid-Liquid",
                    DisplayResourceKey = "MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid",
                    Value = "cboValidPhases_MultiMapOption_4",
                    Prompt = "2 liquid phases are considered in phase equilibrium calculations (no vapor)",
                    PromptResourceKey = "ValidPhaseOption_Prompt_LL",

                    Values =
 {
                        new CxvMultiMapValue
                        {
                            // Liquid-Liquid reuses the phase count "2" of Vapor-Liquid and is told
                            // apart by PHASE "NOVAPOR". This option has both literal Prompt text
                            // and a PromptResourceKey.
                            Variable = "cboValPhase_nphase",
                            Value = "2"
                        },
 
                        new CxvMultiMapValue
                        {
                            Variable = "cboValPhase_phase",
                            Value = "NOVAPOR"
                        },
 
                        new CxvMultiMapValue
                        {
                            Variable = "cboValPhase_freewater",
                            Value = "NO"
                        },
 },
                },
                new CxvMultiMapOption
                {
                    Display = "Vapor-Liquid-Liquid",
                    DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                    Value = "cboValidPhases_MultiMapOption_5",

                    Values =
 {
                        new CxvMultiMapValue
                        {
                            // Vapor-Liquid-Liquid is the only option with NPHASE "3". Like
                            // Vapor-Liquid, it lists PHASE without a Value.
                            Variable = "cboValPhase_nphase",
                            Value = "3"
                        },
 
                        new CxvMultiMapValue
                        {
                            Variable = "cboValPhase_phase"
                        },
 
                        new CxvMultiMapValue
                        {
                            Variable = "cboValPhase_freewater",
                            Value = "NO"
                        },
 },
                },
                new CxvMultiMapOption
                {
                    Display = "Vapor-Liquid-FreeWater",
                    DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
                    PromptResourceKey = "eo_port_eo_pt_phase_vlw_prompt",
                    Value = "cboValidPhases_MultiMapOption_6",

                    Values =
 {
                        new CxvMultiMapValue
                        {
                            // Vapor-Liquid-FreeWater matches Vapor-Liquid in phase count ("2") and
                            // in its PHASE entry with no Value. It differs only by setting
                            // BLKOPFREWAT to "YES". It has a PromptResourceKey but no literal
                            // Prompt.
                            Variable = "cboValPhase_nphase",
                            Value = "2"
                        },
 
                        new CxvMultiMapValue
                        {
                            Variable = "cboValPhase_phase"
                        },
 
                        new CxvMultiMapValue
                        {
                            Variable = "cboValPhase_freewater",
                            Value = "YES"
                        },
 },
                },
                new CxvMultiMapOption
                {
                    Display = "Vapor-Liquid-DirtyWater",
                    DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
                    PromptResourceKey = "eo_port_eo_pt_phase_vld_prompt",
                    Value = "cboValidPhases_MultiMapOption_7",

                    Values =
 {
                        new CxvMultiMapValue
                        {
                            // Vapor-Liquid-DirtyWater is the third option with phase count "2" and
                            // PHASE without a Value. BLKOPFREWAT "DIRTY" is what separates it from
                            // Vapor-Liquid ("NO") and Vapor-Liquid-FreeWater ("YES").
                            Variable = "cboValPhase_nphase",
                            Value = "2"
                        },
 
                        new CxvMultiMapValue
                        {
                            Variable = "cboValPhase_phase"
                        },
 
                        new CxvMultiMapValue
                        {
                            Variable = "cboValPhase_freewater",
                            Value = "DIRTY"
                        },
 },
                },
 }
        });

        /// <summary>
        /// The flash-type combo writes a single variable, FLASH_CODE, with one of five two-letter
        /// codes. Unlike the other combos, its enabled state and its visibility are each tied to a
        /// logical test on a "CC Nodes" data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboFlashtype_MultiMap_Property = CxvPropertyDeclaration.Register("cboFlashtype_MultiMap", typeof(MMAPr_Anal_Mix_In_CalcOptions_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
 {
                new CxvMultiMapVariable
                {
                     // The only variable in this multi-map; each option below sets it to exactly
                     // one code.
                     Name = "cboFlashtype_flashcode",
                     DataPath = "@main.Input.FLASH_CODE"
                },
 },
            Options =
 {
                new CxvMultiMapOption
                {
                    // Each display label names the two flash specifications, and the code is built
                    // from their initials. For example, "Temperature & pressure" gives "TP".
                    Display = "Temperature & pressure",
                    DisplayResourceKey = "MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Temperature___pressure",
                    Value = "cboFlashtype_MultiMapOption_1",

                    Values =
 {
                        new CxvMultiMapValue
                        {
                            // Stored code for the temperature-and-pressure option.
                            Variable = "cboFlashtype_flashcode",
                            Value = "TP"
                        },
 },
                },
                new CxvMultiMapOption
                {
                    Display = "Temperature & vapor fraction",
                    DisplayResourceKey = "MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction",
                    Value = "cboFlashtype_MultiMapOption_2",

                    Values =
 {
                        new CxvMultiMapValue
                        {
                            // Temperature with vapor fraction gives "TV".
                            Variable = "cboFlashtype_flashcode",
                            Value = "TV"
                        },
 },
                },
                new CxvMultiMapOption
                {
                    Display = "Temperature & enthalpy",
                    DisplayResourceKey = "MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Temperature___enthalpy",
                    Value = "cboFlashtype_MultiMapOption_3",

                    Values =
 {
                        new CxvMultiMapValue
                        {
                            // Temperature with enthalpy gives "TH".
                            Variable = "cboFlashtype_flashcode",
                            Value = "TH"
                        },
 },
                },
                new CxvMultiMapOption
                {
                    Display = "Pressure & vapor fraction",
                    DisplayResourceKey = "MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction",
                    Value = "cboFlashtype_MultiMapOption_4",

                    Values =
 {
                        new CxvMultiMapValue
                        {
                            // Pressure with vapor fraction gives "PV". There is no
                            // pressure-and-temperature pairing beyond the first "TP" option.
                            Variable = "cboFlashtype_flashcode",
                            Value = "PV"
                        },
 },
                },
                new CxvMultiMapOption
                {
                    Display = "Pressure & enthalpy",
                    DisplayResourceKey = "MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy",
                    Value = "cboFlashtype_MultiMapOption_5",

                    Values =
 {
                        new CxvMultiMapValue
                        {
                            // Pressure with enthalpy gives "PH", the last of the five codes.
                            Variable = "cboFlashtype_flashcode",
                            Value = "PH"
                        },
 },
                },
 },
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.FLSTYCC"
            },
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.ISSTRM"
            }
        });

        /// <summary>
        /// The spinner is bound directly to MAXIT with no ExposeAs, bounds or conditions set here.
        /// Any range limits would have to come from the bound data or the control itself.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnMaximumIterations_maxit_Property = CxvPropertyDeclaration.Register("spnMaximumIterations_maxit", typeof(MMAPr_Anal_Mix_In_CalcOptions_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.MAXIT"
        });

        /// <summary>
        /// Tolerance is bound directly to TOL, with no conditions and no ExposeAs setting.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTolerance_tolerance_Property = CxvPropertyDeclaration.Register("lbtuTolerance_tolerance", typeof(MMAPr_Anal_Mix_In_CalcOptions_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.TOL"
        });

        /// <summary>
        /// The flash-method combo maps three options onto FLASH_METHOD, with each option storing
        /// one upper-case keyword.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboFlashMethod_MultiMap_Property = CxvPropertyDeclaration.Register("cboFlashMethod_MultiMap", typeof(MMAPr_Anal_Mix_In_CalcOptions_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
 {
                new CxvMultiMapVariable
                {
                     // The single variable that every option in this combo sets.
                     Name = "cboFlashMethod_var1",
                     DataPath = "@main.Input.FLASH_METHOD"
                },
 },
            Options =
 {
                new CxvMultiMapOption
                {
                    // Inside-Out stores the hyphenated keyword "INSIDE-OUT", so the stored text
                    // differs from the Display text in both case and spelling.
                    Display = "Inside-Out",
                    DisplayResourceKey = "MMSetup_Simopt_Flashc_ViewModel__CxvMultiMapOption_Display_Inside_Out",
                    Value = "cboFlashMethod_MultiMapOption_1",

                    Values =
 {
                        new CxvMultiMapValue
                        {
                            // Value written for the Inside-Out choice.
                            Variable = "cboFlashMethod_var1",
                            Value = "INSIDE-OUT"
                        },
 },
                },
                new CxvMultiMapOption
                {
                    Display = "Gibbs",
                    DisplayResourceKey = "MMSetup_Simopt_Flashc_ViewModel__CxvMultiMapOption_Display_Gibbs",
                    Value = "cboFlashMethod_MultiMapOption_2",

                    Values =
 {
                        new CxvMultiMapValue
                        {
                            // Gibbs stores "GIBBS". The three Gibbs-named variable bindings
                            // further down have no condition here that refers to this choice.
                            Variable = "cboFlashMethod_var1",
                            Value = "GIBBS"
                        },
 },
                },
                new CxvMultiMapOption
                {
                    Display = "User",
                    DisplayResourceKey = "MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_User",
                    Value = "cboFlashMethod_MultiMapOption_3",

                    Values =
 {
                        new CxvMultiMapValue
                        {
                            // User stores "USER". Its DisplayResourceKey is spelled with
                            // "Diaplay", so any lookup must match the key exactly as written.
                            Variable = "cboFlashMethod_var1",
                            Value = "USER"
                        },
 },
                },
 }
        });

        /// <summary>
        /// The mapping is the reverse of chkPerformFlashCalculations: the checked state corresponds
        /// to RESTART "NO" and the unchecked state to "YES". DefaultValue is true, so the default
        /// state is the checked one, which maps to "NO". Swapping TrueValue and FalseValue would
        /// flip what every saved RESTART value shows.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkRestart_var1_Property = CxvPropertyDeclaration.Register("chkRestart_var1", typeof(MMAPr_Anal_Mix_In_CalcOptions_ViewModel), new CxvBooleanProperty()
        {
            DataPath = "@main.Input.RESTART",
            TrueValue = "NO",
            FalseValue = "YES",
 DefaultValue = true,
        });

        /// <summary>
        /// Bound to OPSETNAME and exposed as a string, so the combo works with the name text rather
        /// than a typed value.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboMethodsGibbs_localprop_Property = CxvPropertyDeclaration.Register("cboMethodsGibbs_localprop", typeof(MMAPr_Anal_Mix_In_CalcOptions_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = "@main.Input.OPSETNAME"
        });

        /// <summary>
        /// Henry components are exposed as a string from HENRY_COMPS. This is the only plain
        /// variable binding here with an IsEnabledCondition, tied to the "CC Nodes.HENRYL" test.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboHenryCompsGibbs_henry_comps_Property = CxvPropertyDeclaration.Register("cboHenryCompsGibbs_henry_comps", typeof(MMAPr_Anal_Mix_In_CalcOptions_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = "@main.Input.HENRY_COMPS",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.HENRYL"
            }
        });

        /// <summary>
        /// Chemistry is exposed as a string from CHEMISTRY, with no enabling condition, unlike the
        /// Henry components binding above.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboChemistryGibbs_chemistry_Property = CxvPropertyDeclaration.Register("cboChemistryGibbs_chemistry", typeof(MMAPr_Anal_Mix_In_CalcOptions_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = "@main.Input.CHEMISTRY"
        });

        /// <summary>
        /// The simulation-approach combo maps onto TRUE_COMPS with "YES" for true components and
        /// "NO" for apparent components.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSimulationApproach_MultiMap_Property = CxvPropertyDeclaration.Register("cboSimulationApproach_MultiMap", typeof(MMAPr_Anal_Mix_In_CalcOptions_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
 {
                new CxvMultiMapVariable
                {
                     // The single variable set by both options of this combo.
                     Name = "cboSimulationApproach_var1",
                     DataPath = "@main.Input.TRUE_COMPS"
                },
 },
            Options =
 {
                new CxvMultiMapOption
                {
                    // The first option corresponds to TRUE_COMPS "YES".
                    Display = "True components",
                    DisplayResourceKey = "MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_True_components",
                    Value = "cboSimulationApproach_MultiMapOption_1",

                    Values =
 {
                        new CxvMultiMapValue
                        {
                            // Value written for True components.
                            Variable = "cboSimulationApproach_var1",
                            Value = "YES"
                        },
 },
                },
                new CxvMultiMapOption
                {
                    Display = "Apparent components",
                    DisplayResourceKey = "MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_Apparent_components",
                    Value = "cboSimulationApproach_MultiMapOption_2",

                    Values =
 {
                        new CxvMultiMapValue
                        {
                            // Apparent components stores "NO", the inverse of the first option.
                            Variable = "cboSimulationApproach_var1",
                            Value = "NO"
                        },
 },
                },
 }
        });

        /// <summary>
        /// Every accessor from here on returns the value stored for its declaration field as an
        /// untyped object. None of them declares a setter. In each case, the string passed to
        /// Register is identical to the property name, so keep the two matching when renaming.
        /// </summary>
        public object chkPerformFlashCalculations_var1
        {
            // Returns the value held for the check box declaration.
            get { return GetValue(chkPerformFlashCalculations_var1_Property); }
        }

        /// <summary>
        /// Exposes the valid-phases multi-map to the view.
        /// </summary>
        public object cboValidPhases_MultiMap
        {
            // One property covers all three phase variables at once.
            get { return GetValue(cboValidPhases_MultiMap_Property); }
        }

        /// <summary>
        /// Exposes the flash-type multi-map.
        /// </summary>
        public object cboFlashtype_MultiMap
        {
            // Reads the flash-type declaration; its enabled and visible conditions are defined on
            // the declaration, not here.
            get { return GetValue(cboFlashtype_MultiMap_Property); }
        }

        /// <summary>
        /// Exposes the maximum-iterations binding.
        /// </summary>
        public object spnMaximumIterations_maxit
        {
            // Returns whatever the MAXIT binding holds, untyped.
            get { return GetValue(spnMaximumIterations_maxit_Property); }
        }

        /// <summary>
        /// Exposes the tolerance binding.
        /// </summary>
        public object lbtuTolerance_tolerance
        {
            // Returns the TOL binding value, untyped.
            get { return GetValue(lbtuTolerance_tolerance_Property); }
        }

        /// <summary>
        /// Exposes the flash-method multi-map.
        /// </summary>
        public object cboFlashMethod_MultiMap
        {
            // Reads the flash-method declaration.
            get { return GetValue(cboFlashMethod_MultiMap_Property); }
        }

        /// <summary>
        /// Exposes the restart check box, whose checked state maps to "NO".
        /// </summary>
        public object chkRestart_var1
        {
            // Returns the value for the restart declaration.
            get { return GetValue(chkRestart_var1_Property); }
        }

        /// <summary>
        /// Exposes the OPSETNAME binding.
        /// </summary>
        public object cboMethodsGibbs_localprop
        {
            // The declaration exposes this value as a string, but the getter's declared type is
            // still object.
            get { return GetValue(cboMethodsGibbs_localprop_Property); }
        }

        /// <summary>
        /// Exposes the Henry components binding.
        /// </summary>
        public object cboHenryCompsGibbs_henry_comps
        {
            // Returns the HENRY_COMPS value; its enabling condition lives on the declaration.
            get { return GetValue(cboHenryCompsGibbs_henry_comps_Property); }
        }

        /// <summary>
        /// Exposes the chemistry binding.
        /// </summary>
        public object cboChemistryGibbs_chemistry
        {
            // Returns the CHEMISTRY value, exposed as a string by its declaration.
            get { return GetValue(cboChemistryGibbs_chemistry_Property); }
        }

        /// <summary>
        /// Exposes the simulation-approach multi-map.
        /// </summary>
        public object cboSimulationApproach_MultiMap
        {
            // Reads the TRUE_COMPS multi-map declaration, the last of the eleven.
            get { return GetValue(cboSimulationApproach_MultiMap_Property); }
        }
    }
}

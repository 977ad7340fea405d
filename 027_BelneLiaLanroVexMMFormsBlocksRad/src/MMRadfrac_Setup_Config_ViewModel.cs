/*
 * Declares, for a column setup page, how each control maps to entries under @main.Input and
 * @main.CC Nodes, and wires three buttons to forms or actions. Static CxvPropertyDeclaration
 * fields register several kinds of binding: multi-map combos that tie a displayed choice to one or
 * more stored codes, plain variable bindings, a ten-option spec selector with its value and basis
 * paths, and command buttons whose enabled or visible state follows a logical test. Read-only
 * accessors return each of these through GetValue. The buttons reach DisplayForm or
 * DoColumnInternals through lazily created delegate commands. On the first data update the page
 * watches the ten spec value paths, and on any change it refreshes the spec selector's options,
 * selection and entered state; Unload detaches and releases that watch.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
    #region Using directives

    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.LanroVex.Localization.Properties;

    #endregion // Using directives

    /// <summary>
    /// MMRadfrac_Setup_Config_View view model.
    /// </summary>
    public class MMRadfrac_Setup_Config_ViewModel : MMTabPageViewModel {
        #region Properties

        #region  cboNphase_MultiMap property

        /// <summary>
        /// Declaration of the dependency property cboNphase_MultiMap
        /// </summary>
        public static readonly CxvPropertyDeclaration cboNphase_MultiMap_Property = CxvPropertyDeclaration.Register(
            "cboNphase_MultiMap",
            typeof(MMRadfrac_Setup_Config_ViewModel), new CxvMultiMapProperty() {
                Variables = {
                    new CxvMultiMapVariable() {
                        // The two variables name the data paths this combo reads and sets. Option
                        // entries below refer to them only by Name, so renaming a variable means
                        // renaming it in every CxvMultiMapValue too. cboNphase2_MultiMap binds the
                        // same two paths, NO_PHASE and BLKOPFREWAT, under its own cboNphase2_
                        // names.
                        Name = "cboNphase_NO_PHASE",
                        DataPath = "@main.Input.NO_PHASE"
                    },
                    new CxvMultiMapVariable() {
                        Name = "cboNphase_BLKOPFREWAT",
                        DataPath = "@main.Input.BLKOPFREWAT"
                    }
                },
                Options = {
                    new CxvMultiMapOption() {
                        // Each option carries a fallback Display text with a DisplayResourceKey,
                        // an option identifier in Value, and a Prompt with its own resource key.
                        // The \r\n inside Prompt breaks the hint text over lines. The identifiers
                        // run from _1 to _6 in option order.
                        Display = "Vapor-Liquid",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                        Value = "cboNphase_MultiMapOption_1",
                        Prompt = "2 phases (vapor and liquid) are considered in column \r\ncalculations. ",
                        PromptResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considere"
                    , Values = {
                            new CxvMultiMapValue() {
                                // Vapor-Liquid sets the pair (NO_PHASE, BLKOPFREWAT) to (2, NO).
                                // Every option in this combo lists a value for both variables, so
                                // one selection settles both paths together.
                                Variable = "cboNphase_NO_PHASE",
                                Value = "2"
                            },
                            new CxvMultiMapValue() {
                                Variable = "cboNphase_BLKOPFREWAT",
                                Value = "NO"
                            }
                        }
                    },
                    new CxvMultiMapOption() {
                        Display = "Vapor-Liquid-Liquid",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                        Value = "cboNphase_MultiMapOption_2",
                        Prompt = "3 phases (vapor and two liquid phases) are considered in column \r\ncalculations. \r\n",
                        PromptResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__ar"
                    , Values = {
                            new CxvMultiMapValue() {
                                // Vapor-Liquid-Liquid differs from the first option only in
                                // NO_PHASE, giving (3, NO).
                                Variable = "cboNphase_NO_PHASE",
                                Value = "3"
                            },
                            new CxvMultiMapValue() {
                                Variable = "cboNphase_BLKOPFREWAT",
                                Value = "NO"
                            }
                        }
                    },
                    new CxvMultiMapOption() {
                        Display = "Vapor-Liquid-FreeWaterCondenser",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWaterCondenser",
                        Value = "cboNphase_MultiMapOption_3",
                        Prompt = "3 phases (vapor, organic, and pure water) are considered in  \r\ncondenser calculations. \r\n ",
                        PromptResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water_"
                    , Values = {
                            new CxvMultiMapValue() {
                                // Free water in the condenser is (2, YES). The AnyStage option
                                // that follows keeps YES and raises NO_PHASE to 3, so the phase
                                // count is what separates the two free-water cases.
                                Variable = "cboNphase_NO_PHASE",
                                Value = "2"
                            },
                            new CxvMultiMapValue() {
                                Variable = "cboNphase_BLKOPFREWAT",
                                Value = "YES"
                            }
                        }
                    },
                    new CxvMultiMapOption() {
                        Display = "Vapor-Liquid-FreeWaterAnyStage",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWaterAnyStage",
                        Value = "cboNphase_MultiMapOption_4",
                        Prompt = "3 phases (vapor, organic, and pure water) are considered in \r\ncolumn calculations. \r\n",
                        PromptResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__1"
                    , Values = {
                            new CxvMultiMapValue() {
                                // This is (3, YES); compared with the option above, Display and
                                // Prompt say column instead of condenser while BLKOPFREWAT stays
                                // YES.
                                Variable = "cboNphase_NO_PHASE",
                                Value = "3"
                            },
                            new CxvMultiMapValue() {
                                Variable = "cboNphase_BLKOPFREWAT",
                                Value = "YES"
                            }
                        }
                    },
                    new CxvMultiMapOption() {
                        Display = "Vapor-Liquid-DirtyWaterCondenser",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWaterCondenser",
                        Value = "cboNphase_MultiMapOption_5",
                        Prompt = "3 phases (vapor, organic, and dirty water) are considered in  \r\ncondenser calculations. \r\n ",
                        PromptResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water"
                    , Values = {
                            new CxvMultiMapValue() {
                                // The dirty-water options mirror the free-water pair with
                                // BLKOPFREWAT set to DIRTY; the condenser case is (2, DIRTY).
                                Variable = "cboNphase_NO_PHASE",
                                Value = "2"
                            },
                            new CxvMultiMapValue() {
                                Variable = "cboNphase_BLKOPFREWAT",
                                Value = "DIRTY"
                            }
                        }
                    },
                    new CxvMultiMapOption() {
                        Display = "Vapor-Liquid-DirtyWaterAnyStage",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWaterAnyStage",
                        Value = "cboNphase_MultiMapOption_6",
                        Prompt = "3 phases (vapor, organic, and dirty water) are considered in \r\ncolumn calculations. \r\n",
                        PromptResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_1"
                    , Values = {
                            new CxvMultiMapValue() {
                                // (3, DIRTY) completes the set. The six options cover each pairing
                                // of NO_PHASE 2 or 3 with BLKOPFREWAT NO, YES or DIRTY exactly
                                // once, so any stored pair drawn from those sets matches one
                                // option and no more. After the options, visibility of the whole
                                // combo is tied to the logical test at @main.CC Nodes.CNDA.
                                Variable = "cboNphase_NO_PHASE",
                                Value = "3"
                            },
                            new CxvMultiMapValue() {
                                Variable = "cboNphase_BLKOPFREWAT",
                                Value = "DIRTY"
                            }
                        }
                    }
                },
                IsVisibleCondition = new CxvLogicalTest() {
                    DataPath = "@main.CC Nodes.CNDA"
                }
            });

        #endregion // cboNphase_MultiMap

        #region  cmdStageWizard_var1 property

        /// <summary>
        /// Declaration of the dependency property cmdStageWizard_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdStageWizard_var1_Property = CxvPropertyDeclaration.Register(
            "cmdStageWizard_var1",
            typeof(MMRadfrac_Setup_Config_ViewModel), new CxvCmdButtonProperty() {
                IsEnabledCondition = new CxvLogicalTest() {
                    DataPath = "@main.CC Nodes.INPUTOK"
                },
                DisabledPrompt = Resources.MMRadfrac_Setup_Config_ViewModel_cmdStageWizard_var1_DisabledPrompt
        });

        #endregion // cmdStageWizard_var1

        #region  MMComboBox1_MultiMap property

        /// <summary>
        /// Declaration of the dependency property MMComboBox1_MultiMap
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox1_MultiMap",
            typeof(MMRadfrac_Setup_Config_ViewModel), new CxvMultiMapProperty() {
                Variables = {
                    new CxvMultiMapVariable() {
                        // One variable is enough here, because each option of MMComboBox1_MultiMap
                        // sets a single code in @main.Input.CALC_MODE.
                        Name = "MMComboBox1_var1",
                        DataPath = "@main.Input.CALC_MODE"
                    }
                },
                Options = {
                    new CxvMultiMapOption() {
                        // Display text is what the user reads, while the stored code is the
                        // upper-case value in the option's Values; the two need not match in
                        // spelling.
                        Display = "Equilibrium",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Equilibrium",
                        Value = "MMComboBox1_MultiMapOption_1"
                    , Values = {
                            new CxvMultiMapValue() {
                                // Equilibrium stores EQUILIBRIUM.
                                Variable = "MMComboBox1_var1",
                                Value = "EQUILIBRIUM"
                            }
                        }
                    },
                    new CxvMultiMapOption() {
                        Display = "Rate-Based",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Rate_Based",
                        Value = "MMComboBox1_MultiMapOption_2"
                    , Values = {
                            new CxvMultiMapValue() {
                                // Rate-Based stores RIG-RATE, so code that tests CALC_MODE must
                                // compare against that literal and not against the label.
                                Variable = "MMComboBox1_var1",
                                Value = "RIG-RATE"
                            }
                        }
                    }
                }
            });

        #endregion // MMComboBox1_MultiMap

        #region  spnNStage_var1 property

        /// <summary>
        /// Declaration of the dependency property spnNStage_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNStage_var1_Property = CxvPropertyDeclaration.Register(
            "spnNStage_var1",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.NSTAGE"
            });

        #endregion // spnNStage_var1

        #region  cboMole_Rdv_MultiMap property

        /// <summary>
        /// Declaration of the dependency property cboMole_Rdv_MultiMap
        /// </summary>
        public static readonly CxvPropertyDeclaration cboMole_Rdv_MultiMap_Property = CxvPropertyDeclaration.Register(
            "cboMole_Rdv_MultiMap",
            typeof(MMRadfrac_Setup_Config_ViewModel), new CxvMultiMapProperty() {
                Variables = {
                    new CxvMultiMapVariable() {
                        // cboMole_Rdv_MultiMap drives @main.Input.CONDENSER through a single
                        // variable and four options.
                        Name = "cboMole_Rdv_var1",
                        DataPath = "@main.Input.CONDENSER"
                    }
                },
                Options = {
                    new CxvMultiMapOption() {
                        // The options' Value identifiers, _1 to _4, follow list order; the stored
                        // codes sit in each option's Values.
                        Display = "Total",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Total",
                        Value = "cboMole_Rdv_MultiMapOption_1"
                    , Values = {
                            new CxvMultiMapValue() {
                                // Total stores TOTAL.
                                Variable = "cboMole_Rdv_var1",
                                Value = "TOTAL"
                            }
                        }
                    },
                    new CxvMultiMapOption() {
                        Display = "Partial-Vapor",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor",
                        Value = "cboMole_Rdv_MultiMapOption_2"
                    , Values = {
                            new CxvMultiMapValue() {
                                // Partial-Vapor stores PARTIAL-V; the hyphenated code, not the
                                // display text, is what lands in CONDENSER.
                                Variable = "cboMole_Rdv_var1",
                                Value = "PARTIAL-V"
                            }
                        }
                    },
                    new CxvMultiMapOption() {
                        Display = "Partial-Vapor-Liquid",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor_Liquid",
                        Value = "cboMole_Rdv_MultiMapOption_3"
                    , Values = {
                            new CxvMultiMapValue() {
                                // Partial-Vapor-Liquid stores PARTIAL-V-L, which differs from the
                                // previous code only by its -L suffix, so matching on these codes
                                // has to be exact.
                                Variable = "cboMole_Rdv_var1",
                                Value = "PARTIAL-V-L"
                            }
                        }
                    },
                    new CxvMultiMapOption() {
                        Display = "None",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None",
                        Value = "cboMole_Rdv_MultiMapOption_4"
                    , Values = {
                            new CxvMultiMapValue() {
                                // None stores NONE. Its DisplayResourceKey ends in _Display_None,
                                // and the REBOILER combo's None option uses _Display_None_1, so
                                // the two keys stay distinct although both labels read None.
                                Variable = "cboMole_Rdv_var1",
                                Value = "NONE"
                            }
                        }
                    }
                }
            });

        #endregion // cboMole_Rdv_MultiMap

        #region  cboREBOILER_MultiMap property

        /// <summary>
        /// Declaration of the dependency property cboREBOILER_MultiMap
        /// </summary>
        public static readonly CxvPropertyDeclaration cboREBOILER_MultiMap_Property = CxvPropertyDeclaration.Register(
            "cboREBOILER_MultiMap",
            typeof(MMRadfrac_Setup_Config_ViewModel), new CxvMultiMapProperty() {
                Variables = {
                    new CxvMultiMapVariable() {
                        // cboREBOILER_MultiMap maps three choices onto @main.Input.REBOILER
                        // through one variable.
                        Name = "cboREBOILER_var1",
                        DataPath = "@main.Input.REBOILER"
                    }
                },
                Options = {
                    new CxvMultiMapOption() {
                        // Kettle stores KETTLE.
                        Display = "Kettle",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Kettle",
                        Value = "cboREBOILER_MultiMapOption_1"
                    , Values = {
                            new CxvMultiMapValue() {
                                Variable = "cboREBOILER_var1",
                                Value = "KETTLE"
                            }
                        }
                    },
                    new CxvMultiMapOption() {
                        Display = "Thermosiphon",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Thermosiphon",
                        Value = "cboREBOILER_MultiMapOption_2"
                    , Values = {
                            new CxvMultiMapValue() {
                                // The label reads Thermosiphon but the stored code is
                                // THERMOSYPHON; any comparison against REBOILER values must use
                                // the code's spelling.
                                Variable = "cboREBOILER_var1",
                                Value = "THERMOSYPHON"
                            }
                        }
                    },
                    new CxvMultiMapOption() {
                        Display = "None",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_1",
                        Value = "cboREBOILER_MultiMapOption_3"
                    , Values = {
                            new CxvMultiMapValue() {
                                // None stores NONE, the same code the condenser combo uses for its
                                // own None option, but here it goes to REBOILER instead of
                                // CONDENSER.
                                Variable = "cboREBOILER_var1",
                                Value = "NONE"
                            }
                        }
                    }
                }
            });

        #endregion // cboREBOILER_MultiMap

        #region  cboAlgorithm_MultiMap property

        /// <summary>
        /// Declaration of the dependency property cboAlgorithm_MultiMap
        /// </summary>
        public static readonly CxvPropertyDeclaration cboAlgorithm_MultiMap_Property = CxvPropertyDeclaration.Register(
            "cboAlgorithm_MultiMap",
            typeof(MMRadfrac_Setup_Config_ViewModel), new CxvMultiMapProperty() {
                Variables = {
                    new CxvMultiMapVariable() {
                        // cboAlgorithm_MultiMap sets @main.Input.CONV_METH from six choices
                        // through a single variable.
                        Name = "cboAlgorithm_var1",
                        DataPath = "@main.Input.CONV_METH"
                    }
                },
                Options = {
                    new CxvMultiMapOption() {
                        // Standard stores STANDARD.
                        Display = "Standard",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Standard",
                        Value = "cboAlgorithm_MultiMapOption_1"
                    , Values = {
                            new CxvMultiMapValue() {
                                Variable = "cboAlgorithm_var1",
                                Value = "STANDARD"
                            }
                        }
                    },
                    new CxvMultiMapOption() {
                        Display = "Petroleum/Wide-boiling",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Petroleum_Wide_boiling",
                        Value = "cboAlgorithm_MultiMapOption_2"
                    , Values = {
                            new CxvMultiMapValue() {
                                // Petroleum/Wide-boiling stores the single word PETROLEUM; the
                                // part of the label after the slash does not appear in the code.
                                Variable = "cboAlgorithm_var1",
                                Value = "PETROLEUM"
                            }
                        }
                    },
                    new CxvMultiMapOption() {
                        Display = "Strongly non-ideal liquid",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Strongly_non_ideal_liquid",
                        Value = "cboAlgorithm_MultiMapOption_3"
                    , Values = {
                            new CxvMultiMapValue() {
                                // Strongly non-ideal liquid stores NONIDEAL.
                                Variable = "cboAlgorithm_var1",
                                Value = "NONIDEAL"
                            }
                        }
                    },
                    new CxvMultiMapOption() {
                        Display = "Azeotropic",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Azeotropic",
                        Value = "cboAlgorithm_MultiMapOption_4"
                    , Values = {
                            new CxvMultiMapValue() {
                                // Azeotropic stores AZEOTROPIC.
                                Variable = "cboAlgorithm_var1",
                                Value = "AZEOTROPIC"
                            }
                        }
                    },
                    new CxvMultiMapOption() {
                        Display = "Cryogenic",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Cryogenic",
                        Value = "cboAlgorithm_MultiMapOption_5"
                    , Values = {
                            new CxvMultiMapValue() {
                                // Cryogenic stores CRYOGENIC.
                                Variable = "cboAlgorithm_var1",
                                Value = "CRYOGENIC"
                            }
                        }
                    },
                    new CxvMultiMapOption() {
                        Display = "Custom",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Custom",
                        Value = "cboAlgorithm_MultiMapOption_6"
                    , Values = {
                            new CxvMultiMapValue() {
                                // The Custom label maps to OTHERS, so a stored OTHERS is what
                                // shows as Custom.
                                Variable = "cboAlgorithm_var1",
                                Value = "OTHERS"
                            }
                        }
                    }
                }
            });

        #endregion // cboAlgorithm_MultiMap

        #region  cboNphase2_MultiMap property

        /// <summary>
        /// Declaration of the dependency property cboNphase2_MultiMap
        /// </summary>
        public static readonly CxvPropertyDeclaration cboNphase2_MultiMap_Property = CxvPropertyDeclaration.Register(
            "cboNphase2_MultiMap",
            typeof(MMRadfrac_Setup_Config_ViewModel), new CxvMultiMapProperty() {
                Variables = {
                    new CxvMultiMapVariable() {
                        // cboNphase2_MultiMap reuses the NO_PHASE and BLKOPFREWAT data paths of
                        // cboNphase_MultiMap with renamed variables. It offers only four of the
                        // six pairings and uses a different visibility test.
                        Name = "cboNphase2_NO_PHASE",
                        DataPath = "@main.Input.NO_PHASE"
                    },
                    new CxvMultiMapVariable() {
                        Name = "cboNphase2_BLKOPFREWAT",
                        DataPath = "@main.Input.BLKOPFREWAT"
                    }
                },
                Options = {
                    new CxvMultiMapOption() {
                        // The resource keys here carry a _1 or _2 suffix, so they do not collide
                        // with the keys of the matching options in cboNphase_MultiMap, even where
                        // the Display and Prompt text is identical.
                        Display = "Vapor-Liquid",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1",
                        Value = "cboNphase2_MultiMapOption_1",
                        Prompt = "2 phases (vapor and liquid) are considered in column \r\ncalculations. ",
                        PromptResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considere_1"
                    , Values = {
                            new CxvMultiMapValue() {
                                // (2, NO), the same pair as the first option of the other combo.
                                Variable = "cboNphase2_NO_PHASE",
                                Value = "2"
                            },
                            new CxvMultiMapValue() {
                                Variable = "cboNphase2_BLKOPFREWAT",
                                Value = "NO"
                            }
                        }
                    },
                    new CxvMultiMapOption() {
                        Display = "Vapor-Liquid-Liquid",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid_1",
                        Value = "cboNphase2_MultiMapOption_2",
                        Prompt = "3 phases (vapor and two liquid phases) are considered in column \r\ncalculations. \r\n",
                        PromptResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__ar_1"
                    , Values = {
                            new CxvMultiMapValue() {
                                // (3, NO).
                                Variable = "cboNphase2_NO_PHASE",
                                Value = "3"
                            },
                            new CxvMultiMapValue() {
                                Variable = "cboNphase2_BLKOPFREWAT",
                                Value = "NO"
                            }
                        }
                    },
                    new CxvMultiMapOption() {
                        Display = "Vapor-Liquid-FreeWaterAnyStage",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWaterAnyStage_1",
                        Value = "cboNphase2_MultiMapOption_3",
                        Prompt = "3 phases (vapor, organic, and pure water) are considered in \r\ncolumn calculations. \r\n",
                        PromptResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__2"
                    , Values = {
                            new CxvMultiMapValue() {
                                // Free water is offered here only in its AnyStage form, (3, YES).
                                // There is no (2, YES) option, so a stored (2, YES) pair matches
                                // nothing in this combo.
                                Variable = "cboNphase2_NO_PHASE",
                                Value = "3"
                            },
                            new CxvMultiMapValue() {
                                Variable = "cboNphase2_BLKOPFREWAT",
                                Value = "YES"
                            }
                        }
                    },
                    new CxvMultiMapOption() {
                        Display = "Vapor-Liquid-DirtyWaterAnyStage",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWaterAnyStage_1",
                        Value = "cboNphase2_MultiMapOption_4",
                        Prompt = "3 phases (vapor, organic, and dirty water) are considered in \r\ncolumn calculations. \r\n",
                        PromptResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_2"
                    , Values = {
                            new CxvMultiMapValue() {
                                // (3, DIRTY) is likewise the only dirty-water option, and (2,
                                // DIRTY) has no entry. Visibility of this combo follows @main.CC
                                // Nodes.NOCOND rather than the CNDA test of cboNphase_MultiMap.
                                Variable = "cboNphase2_NO_PHASE",
                                Value = "3"
                            },
                            new CxvMultiMapValue() {
                                Variable = "cboNphase2_BLKOPFREWAT",
                                Value = "DIRTY"
                            }
                        }
                    }
                },
                IsVisibleCondition = new CxvLogicalTest() {
                    DataPath = "@main.CC Nodes.NOCOND"
                }
            });

        #endregion // cboNphase2_MultiMap

        #region  lbtuRW_RW property

        /// <summary>
        /// Declaration of the dependency property lbtuRW_RW
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuRW_RW_Property = CxvPropertyDeclaration.Register(
            "lbtuRW_RW",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.RW"
            });

        #endregion // lbtuRW_RW

        #region  cmdOptions2_var1 property

        /// <summary>
        /// Declaration of the dependency property cmdOptions2_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdOptions2_var1_Property = CxvPropertyDeclaration.Register(
            "cmdOptions2_var1",
            typeof(MMRadfrac_Setup_Config_ViewModel), new CxvCmdButtonProperty() {
                IsEnabledCondition = new CxvLogicalTest() {
                    DataPath = "@main.CC Nodes.DBF"
                }
        });

        #endregion // cmdOptions2_var1

        #region  Spc1 property

        /// <summary>
        /// Declaration of the dependency property Spc1
        /// </summary>
        public static readonly CxvPropertyDeclaration Spc1_Property = CxvPropertyDeclaration.Register(
            "Spc1",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvSpecProperty() {
                Options = {
                    new CxvSpecOption() {
                        // Spc1 lists ten specification choices, each with a DataPath for its
                        // value. The eight rate and ratio entries also have a BasisPath, while the
                        // last two, Condenser duty and Reboiler duty, have none; the declaration
                        // ends with Count = 2. The eighteen variable declarations that follow bind
                        // each value and basis path on its own. The ten DataPaths are the same ten
                        // strings OnUpdateData watches, so adding or removing an option means
                        // editing both lists.
                        Display = "Distillate rate",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Distillate_rate",
                        DataPath = "@main.Input.BASIS_D",
                        BasisPath = "@main.Input.D_BASIS"
                    },
                    new CxvSpecOption() {
                        Display = "Reflux ratio",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reflux_ratio",
                        DataPath = "@main.Input.BASIS_RR",
                        BasisPath = "@main.Input.RR_BASIS"
                    },
                    new CxvSpecOption() {
                        Display = "Bottoms rate",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Bottoms_rate",
                        DataPath = "@main.Input.BASIS_B",
                        BasisPath = "@main.Input.B_BASIS"
                    },
                    new CxvSpecOption() {
                        Display = "Reflux rate",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reflux_rate",
                        DataPath = "@main.Input.BASIS_L1",
                        BasisPath = "@main.Input.L1_BASIS"
                    },
                    new CxvSpecOption() {
                        Display = "Boilup rate",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Boilup_rate",
                        DataPath = "@main.Input.BASIS_VN",
                        BasisPath = "@main.Input.VN_BASIS"
                    },
                    new CxvSpecOption() {
                        Display = "Boilup ratio",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Boilup_ratio",
                        DataPath = "@main.Input.BASIS_BR",
                        BasisPath = "@main.Input.BR_BASIS"
                    },
                    new CxvSpecOption() {
                        Display = "Distillate to feed ratio",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Distillate_to_feed_ratio",
                        DataPath = "@main.Input.D:F",
                        BasisPath = "@main.Input.D:F_BASIS"
                    },
                    new CxvSpecOption() {
                        Display = "Bottoms to feed ratio",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Bottoms_to_feed_ratio",
                        DataPath = "@main.Input.B:F",
                        BasisPath = "@main.Input.B:F_BASIS"
                    },
                    new CxvSpecOption() {
                        Display = "Condenser duty",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Condenser_duty",
                        DataPath = "@main.Input.Q1"
                    },
                    new CxvSpecOption() {
                        Display = "Reboiler duty",
                        DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reboiler_duty",
                        DataPath = "@main.Input.QN"
                    }
                },
                Count = 2
            });

        /// <summary>
        /// Declaration of the dependency property Spc1_BASIS_D
        /// </summary>
        public static readonly CxvPropertyDeclaration Spc1_BASIS_D_Property = CxvPropertyDeclaration.Register(
            "Spc1_BASIS_D",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.BASIS_D"
            });

        /// <summary>
        /// Declaration of the dependency property Spc1_BASIS_RR
        /// </summary>
        public static readonly CxvPropertyDeclaration Spc1_BASIS_RR_Property = CxvPropertyDeclaration.Register(
            "Spc1_BASIS_RR",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.BASIS_RR"
            });

        /// <summary>
        /// Declaration of the dependency property Spc1_BASIS_B
        /// </summary>
        public static readonly CxvPropertyDeclaration Spc1_BASIS_B_Property = CxvPropertyDeclaration.Register(
            "Spc1_BASIS_B",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.BASIS_B"
            });

        /// <summary>
        /// Declaration of the dependency property Spc1_BASIS_L1
        /// </summary>
        public static readonly CxvPropertyDeclaration Spc1_BASIS_L1_Property = CxvPropertyDeclaration.Register(
            "Spc1_BASIS_L1",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.BASIS_L1"
            });

        /// <summary>
        /// Declaration of the dependency property Spc1_BASIS_VN
        /// </summary>
        public static readonly CxvPropertyDeclaration Spc1_BASIS_VN_Property = CxvPropertyDeclaration.Register(
            "Spc1_BASIS_VN",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.BASIS_VN"
            });

        /// <summary>
        /// Declaration of the dependency property Spc1_BASIS_BR
        /// </summary>
        public static readonly CxvPropertyDeclaration Spc1_BASIS_BR_Property = CxvPropertyDeclaration.Register(
            "Spc1_BASIS_BR",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.BASIS_BR"
            });

        /// <summary>
        /// Declaration of the dependency property _Spc1_D_F
        /// </summary>
        public static readonly CxvPropertyDeclaration _Spc1_D_F_Property = CxvPropertyDeclaration.Register(
            "_Spc1_D_F",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.D:F"
            });

        /// <summary>
        /// Declaration of the dependency property _Spc1_B_F
        /// </summary>
        public static readonly CxvPropertyDeclaration _Spc1_B_F_Property = CxvPropertyDeclaration.Register(
            "_Spc1_B_F",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.B:F"
            });

        /// <summary>
        /// Declaration of the dependency property Spc1_Q1
        /// </summary>
        public static readonly CxvPropertyDeclaration Spc1_Q1_Property = CxvPropertyDeclaration.Register(
            "Spc1_Q1",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.Q1"
            });

        /// <summary>
        /// Declaration of the dependency property Spc1_QN
        /// </summary>
        public static readonly CxvPropertyDeclaration Spc1_QN_Property = CxvPropertyDeclaration.Register(
            "Spc1_QN",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.QN"
            });

        /// <summary>
        /// Declaration of the dependency property Spc1_D_BASIS
        /// </summary>
        public static readonly CxvPropertyDeclaration Spc1_D_BASIS_Property = CxvPropertyDeclaration.Register(
            "Spc1_D_BASIS",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.D_BASIS"
            });

        /// <summary>
        /// Declaration of the dependency property Spc1_B_BASIS
        /// </summary>
        public static readonly CxvPropertyDeclaration Spc1_B_BASIS_Property = CxvPropertyDeclaration.Register(
            "Spc1_B_BASIS",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.B_BASIS"
            });

        /// <summary>
        /// Declaration of the dependency property Spc1_L1_BASIS
        /// </summary>
        public static readonly CxvPropertyDeclaration Spc1_L1_BASIS_Property = CxvPropertyDeclaration.Register(
            "Spc1_L1_BASIS",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.L1_BASIS"
            });

        /// <summary>
        /// Declaration of the dependency property Spc1_VN_BASIS
        /// </summary>
        public static readonly CxvPropertyDeclaration Spc1_VN_BASIS_Property = CxvPropertyDeclaration.Register(
            "Spc1_VN_BASIS",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.VN_BASIS"
            });

        /// <summary>
        /// Declaration of the dependency property Spc1_RR_BASIS
        /// </summary>
        public static readonly CxvPropertyDeclaration Spc1_RR_BASIS_Property = CxvPropertyDeclaration.Register(
            "Spc1_RR_BASIS",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.RR_BASIS"
            });

        /// <summary>
        /// Declaration of the dependency property Spc1_BR_BASIS
        /// </summary>
        public static readonly CxvPropertyDeclaration Spc1_BR_BASIS_Property = CxvPropertyDeclaration.Register(
            "Spc1_BR_BASIS",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.BR_BASIS"
            });

        /// <summary>
        /// Declaration of the dependency property _Spc1_B_F_BASIS
        /// </summary>
        public static readonly CxvPropertyDeclaration _Spc1_B_F_BASIS_Property = CxvPropertyDeclaration.Register(
            "_Spc1_B_F_BASIS",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.B:F_BASIS"
            });

        /// <summary>
        /// Declaration of the dependency property _Spc1_D_F_BASIS
        /// </summary>
        public static readonly CxvPropertyDeclaration _Spc1_D_F_BASIS_Property = CxvPropertyDeclaration.Register(
            "_Spc1_D_F_BASIS",
            typeof(MMRadfrac_Setup_Config_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.D:F_BASIS"
            });

        #endregion // Spc1

        #region  cmdColumnInternasl_var1 property

        /// <summary>
        /// Declaration of the dependency property cmdColumnInternasl_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdColumnInternasl_var1_Property = CxvPropertyDeclaration.Register(
            "cmdColumnInternasl_var1",
            typeof(MMRadfrac_Setup_Config_ViewModel), new CxvCmdButtonProperty() {
                IsVisibleCondition = new CxvLogicalTest() {
                    DataPath = "@main.CC Nodes.CAUPDATE"
                },
                ToolTipText = TormedorResources.MMRadfrac_Setup_Config_ColumnInternalsTooltip
        });

        #endregion // cmdColumnInternasl_var1

        #endregion // Properties
        #region UI Events


        /// <summary>
        /// Gets stage wizard command.
        /// </summary>
        private ICommand _cmdStageWizard_Command;

        /// <summary>
        /// Gets Stage Wizard command.
        /// </summary>
        public ICommand cmdStageWizard_Command {
            get {
                // The command is created on the first read and cached in the field, so every later
                // read returns the same instance.
                if (_cmdStageWizard_Command == null) {
                    // The delegate points at cmdStageWizard_CommandExecute, which builds the stage
                    // wizard request; it takes an object parameter.
                    _cmdStageWizard_Command = new CxvDelegateCommand<object>(this.cmdStageWizard_CommandExecute);
                }

                return _cmdStageWizard_Command;
            }
        }

        /// <summary>
        /// Gets options2 command.
        /// </summary>
        private ICommand _cmdOptions2_Command;

        /// <summary>
        /// Gets Options2 command.
        /// </summary>
        public ICommand cmdOptions2_Command {
            get {
                // This follows the same lazy pattern as the stage wizard command, bound to
                // cmdOptions2_CommandExecute.
                if (_cmdOptions2_Command == null) {
                    _cmdOptions2_Command = new CxvDelegateCommand<object>(this.cmdOptions2_CommandExecute);
                }

                return _cmdOptions2_Command;
            }
        }

    #region cboNphase_MultiMap property accessor

        /// <summary>
        /// cboNphase_MultiMap.
        /// </summary>
        public object cboNphase_MultiMap {
            get {
                // Returns whatever is registered under cboNphase_MultiMap_Property. The type is
                // object, so a consumer casts it to the data type it needs, as
                // _valueWatch_ValuesChanged does for Spc1.
                return this.GetValue(cboNphase_MultiMap_Property);
            }
        }

        #endregion // cboNphase_MultiMap
        #region cmdStageWizard_var1 property accessor

        /// <summary>
        /// cmdStageWizard_var1.
        /// </summary>
        public object cmdStageWizard_var1 {
            get {
                // Exposes the button state declared for cmdStageWizard_var1. Its enabled test
                // reads @main.CC Nodes.INPUTOK, and its DisabledPrompt comes from the Resources
                // class.
                return this.GetValue(cmdStageWizard_var1_Property);
            }
        }

        #endregion // cmdStageWizard_var1
        #region MMComboBox1_MultiMap property accessor

        /// <summary>
        /// MMComboBox1_MultiMap.
        /// </summary>
        public object MMComboBox1_MultiMap {
            get {
                // Backs the CALC_MODE combo.
                return this.GetValue(MMComboBox1_MultiMap_Property);
            }
        }

        #endregion // MMComboBox1_MultiMap
        #region spnNStage_var1 property accessor

        /// <summary>
        /// spnNStage_var1.
        /// </summary>
        public object spnNStage_var1 {
            get {
                // spnNStage_var1 is a plain variable binding to @main.Input.NSTAGE with no option
                // list or condition attached.
                return this.GetValue(spnNStage_var1_Property);
            }
        }

        #endregion // spnNStage_var1
        #region cboMole_Rdv_MultiMap property accessor

        /// <summary>
        /// cboMole_Rdv_MultiMap.
        /// </summary>
        public object cboMole_Rdv_MultiMap {
            get {
                // Backs the CONDENSER combo.
                return this.GetValue(cboMole_Rdv_MultiMap_Property);
            }
        }

        #endregion // cboMole_Rdv_MultiMap
        #region cboREBOILER_MultiMap property accessor

        /// <summary>
        /// cboREBOILER_MultiMap.
        /// </summary>
        public object cboREBOILER_MultiMap {
            get {
                // Backs the REBOILER combo.
                return this.GetValue(cboREBOILER_MultiMap_Property);
            }
        }

        #endregion // cboREBOILER_MultiMap
        #region cboAlgorithm_MultiMap property accessor

        /// <summary>
        /// cboAlgorithm_MultiMap.
        /// </summary>
        public object cboAlgorithm_MultiMap {
            get {
                // Backs the CONV_METH combo.
                return this.GetValue(cboAlgorithm_MultiMap_Property);
            }
        }

        #endregion // cboAlgorithm_MultiMap
        #region cboNphase2_MultiMap property accessor

        /// <summary>
        /// cboNphase2_MultiMap.
        /// </summary>
        public object cboNphase2_MultiMap {
            get {
                // Shares its two data paths with cboNphase_MultiMap; only the option list and the
                // visibility test differ.
                return this.GetValue(cboNphase2_MultiMap_Property);
            }
        }

        #endregion // cboNphase2_MultiMap
        #region lbtuRW_RW property accessor

        /// <summary>
        /// lbtuRW_RW.
        /// </summary>
        public object lbtuRW_RW {
            get {
                // lbtuRW_RW binds @main.Input.RW directly, without options or conditions.
                return this.GetValue(lbtuRW_RW_Property);
            }
        }

        #endregion // lbtuRW_RW
        #region cmdOptions2_var1 property accessor

        /// <summary>
        /// cmdOptions2_var1.
        /// </summary>
        public object cmdOptions2_var1 {
            get {
                // Exposes the button state for cmdOptions2_var1, which is enabled by the logical
                // test at @main.CC Nodes.DBF.
                return this.GetValue(cmdOptions2_var1_Property);
            }
        }

        #endregion // cmdOptions2_var1
        #region Spc1 property accessor

        /// <summary>
        /// Spc1.
        /// </summary>
        public object Spc1 {
            get {
                // Spc1 is the one accessor this class reads itself. _valueWatch_ValuesChanged
                // casts its result to CxvSpecPropertyData and does nothing if the cast yields
                // null.
                return this.GetValue(Spc1_Property);
            }
        }
        /// <summary>
        /// Spc1_BASIS_D.
        /// </summary>
        public object Spc1_BASIS_D {
            get {
                // The accessors from here to _Spc1_D_F_BASIS each return one value or basis path
                // of Spc1's options on its own. Spc1_BASIS_D, for instance, reads
                // @main.Input.BASIS_D, the DataPath of the Distillate rate option.
                return this.GetValue(Spc1_BASIS_D_Property);
            }
        }
        /// <summary>
        /// Spc1_BASIS_RR.
        /// </summary>
        public object Spc1_BASIS_RR {
            get {
                return this.GetValue(Spc1_BASIS_RR_Property);
            }
        }
        /// <summary>
        /// Spc1_BASIS_B.
        /// </summary>
        public object Spc1_BASIS_B {
            get {
                return this.GetValue(Spc1_BASIS_B_Property);
            }
        }
        /// <summary>
        /// Spc1_BASIS_L1.
        /// </summary>
        public object Spc1_BASIS_L1 {
            get {
                return this.GetValue(Spc1_BASIS_L1_Property);
            }
        }
        /// <summary>
        /// Spc1_BASIS_VN.
        /// </summary>
        public object Spc1_BASIS_VN {
            get {
                return this.GetValue(Spc1_BASIS_VN_Property);
            }
        }
        /// <summary>
        /// Spc1_BASIS_BR.
        /// </summary>
        public object Spc1_BASIS_BR {
            get {
                return this.GetValue(Spc1_BASIS_BR_Property);
            }
        }
        /// <summary>
        /// _Spc1_D_F.
        /// </summary>
        public object _Spc1_D_F {
            get {
                // In this property name the colon of D:F becomes an underscore and a leading
                // underscore is added, while the declared DataPath keeps @main.Input.D:F.
                return this.GetValue(_Spc1_D_F_Property);
            }
        }
        /// <summary>
        /// _Spc1_B_F.
        /// </summary>
        public object _Spc1_B_F {
            get {
                // _Spc1_B_F follows the same naming, for @main.Input.B:F.
                return this.GetValue(_Spc1_B_F_Property);
            }
        }
        /// <summary>
        /// Spc1_Q1.
        /// </summary>
        public object Spc1_Q1 {
            get {
                // Spc1_Q1 and Spc1_QN are the only value accessors with no basis counterpart,
                // matching the two Spc1 options that lack a BasisPath.
                return this.GetValue(Spc1_Q1_Property);
            }
        }
        /// <summary>
        /// Spc1_QN.
        /// </summary>
        public object Spc1_QN {
            get {
                return this.GetValue(Spc1_QN_Property);
            }
        }
        /// <summary>
        /// Spc1_D_BASIS.
        /// </summary>
        public object Spc1_D_BASIS {
            get {
                // The basis accessors start here; Spc1_D_BASIS reads @main.Input.D_BASIS, the
                // BasisPath of the Distillate rate option. They are declared in a different order
                // from Spc1's options, and each pairs with its option by data path, not by
                // position.
                return this.GetValue(Spc1_D_BASIS_Property);
            }
        }
        /// <summary>
        /// Spc1_B_BASIS.
        /// </summary>
        public object Spc1_B_BASIS {
            get {
                return this.GetValue(Spc1_B_BASIS_Property);
            }
        }
        /// <summary>
        /// Spc1_L1_BASIS.
        /// </summary>
        public object Spc1_L1_BASIS {
            get {
                return this.GetValue(Spc1_L1_BASIS_Property);
            }
        }
        /// <summary>
        /// Spc1_VN_BASIS.
        /// </summary>
        public object Spc1_VN_BASIS {
            get {
                return this.GetValue(Spc1_VN_BASIS_Property);
            }
        }
        /// <summary>
        /// Spc1_RR_BASIS.
        /// </summary>
        public object Spc1_RR_BASIS {
            get {
                return this.GetValue(Spc1_RR_BASIS_Property);
            }
        }
        /// <summary>
        /// Spc1_BR_BASIS.
        /// </summary>
        public object Spc1_BR_BASIS {
            get {
                return this.GetValue(Spc1_BR_BASIS_Property);
            }
        }
        /// <summary>
        /// _Spc1_B_F_BASIS.
        /// </summary>
        public object _Spc1_B_F_BASIS {
            get {
                // _Spc1_B_F_BASIS and _Spc1_D_F_BASIS cover the B:F_BASIS and D:F_BASIS paths,
                // renamed with underscores the same way as the ratio values.
                return this.GetValue(_Spc1_B_F_BASIS_Property);
            }
        }
        /// <summary>
        /// _Spc1_D_F_BASIS.
        /// </summary>
        public object _Spc1_D_F_BASIS {
            get {
                return this.GetValue(_Spc1_D_F_BASIS_Property);
            }
        }

        #endregion // Spc1
        #region cmdColumnInternasl_var1 property accessor

        /// <summary>
        /// cmdColumnInternasl_var1.
        /// </summary>
        public object cmdColumnInternasl_var1 {
            get {
                // Exposes the state for cmdColumnInternasl_var1. Its declaration makes the button
                // visible by the test at @main.CC Nodes.CAUPDATE and takes its tooltip from
                // TormedorResources.
                return this.GetValue(cmdColumnInternasl_var1_Property);
            }
        }
        #endregion // cmdColumnInternasl_var1

        /// <summary>
        /// Backing field for cmdColumnInternals_Command. Unlike the other two command fields it is
        /// typed as CxvDelegateCommand&lt;object&gt; rather than ICommand, and the public property
        /// exposes the same concrete type.
        /// </summary>
        private CxvDelegateCommand<object> _cmdColumnInternals_Command;
        /// <summary>
        /// Gets Column internal button command.
        /// </summary>
        public CxvDelegateCommand<object> cmdColumnInternals_Command {
            get {
                // Created on the first read and reused afterwards, like the other commands.
                if (null == this._cmdColumnInternals_Command) {
                    this._cmdColumnInternals_Command = new CxvDelegateCommand<object>(this.cmdColumnInternals_CommandExecuted);
                }

                return this._cmdColumnInternals_Command;
            }
        }

        /// <summary>
        /// Execute Command for column internal button. Invokes column internals.
        /// </summary>
        /// <param name="args">Command args.</param>
        private void cmdColumnInternals_CommandExecuted(object args) {
            // The @main token is expanded to a concrete data path first, because DoColumnInternals
            // receives a path string rather than the token.
            var commandPath = this.ExpandDataPath("@main");

            // DoColumnInternals is inherited and receives the expanded path.
            this.DoColumnInternals(commandPath);
        }

        /// <summary>
        /// Opens the stage wizard through DisplayForm, filling a DisplayFormEventArgs one field at
        /// a time.
        /// </summary>
        private void cmdStageWizard_CommandExecute(object parameter) {

            DisplayFormEventArgs eventArgs = new DisplayFormEventArgs();
            // The form is named by its FormProgId string, and LegacyFlags is 0.
            eventArgs.FormProgId = "MMRadfrac.MMRadfrac_Setup_StgWiz";
            eventArgs.LegacyFlags = 0;
            eventArgs.ShortName = Resources.MMPetrofrac_Setup_Config_ViewModel_Stage_wiizard;
            // CompleteDataPaths is a one-element array holding STGWIZ.
            eventArgs.CompleteDataPaths = new []{"STGWIZ"};
            // Help for this form points at topic 61 in Radfrac.chm.
            eventArgs.HelpFile = "Radfrac.chm";
            eventArgs.HelpId = 61;
            // Every field is set before DisplayForm is called, so the form receives the complete
            // request.
            this.DisplayForm(eventArgs);

        }
        /// <summary>
        /// Opens the setup dialog with a single object initializer; its ShortName text is the Feed
        /// basis for distillate resource.
        /// </summary>
        private void cmdOptions2_CommandExecute(object parameter) {

            // Unlike the stage wizard request, this one sets ShowPrompts to true and lets the
            // window resize. Its help topic, 165, is in Radfrac.hlp rather than a .chm file.
            this.DisplayForm(new DisplayFormEventArgs {
                FormProgId = "MMRadfrac.MMRadfrac_Setup_Dialog",
                LegacyFlags = 0,
                HelpId = 165,
                HelpFile = "Radfrac.hlp",
                ShowPrompts = true,
                ResizeMode = ResizeMode.CanResize,
                ShortName = Resources.MMRadfrac_Setup_Config_ViewModel_Feed_basis_for_distillate
            });
        }
        #endregion // UI Events

        /// <summary>
        /// Watch over the ten Spc1 value paths. It is null until the first initial update creates
        /// it, and null again after Unload releases it.
        /// </summary>
        ICxsDataWatch _valueWatch;
        protected override void OnUpdateData() {
            // The base update runs first, before the watch setup below.
            base.OnUpdateData();

            // The watch is built only on the initial update; later updates leave the existing
            // watch and its handler as they are.
            if (this.IsInitialUpdate) {
                // These ten paths repeat, in the same order, the DataPath of every Spc1 option.
                string[] values = {
                    "@main.Input.BASIS_D",
                    "@main.Input.BASIS_RR",
                    "@main.Input.BASIS_B",
                    "@main.Input.BASIS_L1",
                    "@main.Input.BASIS_VN",
                    "@main.Input.BASIS_BR",
                    "@main.Input.D:F",
                    "@main.Input.B:F",
                    "@main.Input.Q1",
                    "@main.Input.QN",
                };
                // CreateCxsWatch returns the watch object that the loop fills.
                _valueWatch = this.CreateCxsWatch();
                foreach (string value in values) {
                    // Each path is expanded from its @main form. A path that expands to null or an
                    // empty string is skipped, so the watch may hold fewer than ten entries.
                    var dataPath = this.ExpandDataPath(value);
                    if (!string.IsNullOrEmpty(dataPath)) {
                        // Each added entry watches the "value" attribute of its path.
                        _valueWatch.AddWatch(dataPath, "value");
                    }
                }

                var values2 = _valueWatch.Values;
                // The handler is attached after all paths are added and stays attached until
                // Unload removes it.
                _valueWatch.ValuesChanged += _valueWatch_ValuesChanged;
            }
        }

        /// <summary>
        /// Runs whenever the watch reports a change in any of the watched spec values, so the spec
        /// selector is brought up to date with the new values.
        /// </summary>
        private void _valueWatch_ValuesChanged(object sender, EventArgs e) {
            // If Spc1 is not a CxvSpecPropertyData, or is null, the as-cast gives null and the
            // handler does nothing.
            var spec = this.Spc1 as CxvSpecPropertyData;
            if (spec != null) {
                // Options are refreshed first and the selected item is updated after, so the
                // selection is settled against the refreshed option list.
                spec.RefreshOptions();
                spec.UpdateSelectedItem();
                // Specs may be null, in which case only the options and the selection are
                // refreshed.
                if (spec.Specs != null) {
                    foreach (var item in spec.Specs) {                        
                        // Every spec entry raises its IsEntered change notification, whether or
                        // not its own value changed.
                        item.RaiseIsEnteredChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Unload
        /// </summary>
        public override void Unload() {
            // The base unload runs before the watch is released.
            base.Unload();

          
                // The null check lets Unload run when no initial update ever created the watch,
                // and makes a second Unload skip this block.
                if (_valueWatch != null) {
                    // Removing the handler first drops the watch's delegate reference to this view
                    // model before the watch itself is unloaded.
                    _valueWatch.ValuesChanged -= _valueWatch_ValuesChanged;
                    _valueWatch.Unload();
                    // Clearing the field marks the watch as released.
                    _valueWatch = null;
                }
            
        }
    }
}

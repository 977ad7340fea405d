/*
 * Builds the view model for a tab page by registering property declarations that tie each control
 * to a node under '@main.Input'. Most declarations also carry an enable test on a node under
 * '@main.CC Nodes'. The plain fields map one control to one '@choice' path: the TOL, MAXIT, P_EST,
 * T_EST, VFRAC, PRES and TEMP paths. The three multi-map declarations instead map each listed
 * option to literal string values written to one or more input paths. A menu-button pair links a
 * collection over '@main.Input.NPHASE' to a 'choice' parameter, and that same parameter gates the
 * cboKode combo. All state lives in the static declarations and the base class, and each public
 * property only reads its value back through GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User
{
    /// <summary>
    /// Every declaration passes this type as owner and nameof of its matching property, so the
    /// registered name follows a rename of the property. The class adds no constructor, instance
    /// fields or setters: values are only read, through the base class's GetValue, and nothing in
    /// this class writes them.
    /// </summary>
    public class MMUser_Input_FlashO_ViewModel : MMTabPageViewModel
    {
        #region Public Fields

        /// <summary>
        /// Identifies the <see cref="MMFrame3_state"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property = CxvPropertyDeclaration.Register(
            nameof(MMFrame3_state),
            typeof(MMUser_Input_FlashO_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.KOD.@choice"
                }
            });

        /// <summary>
        /// Identifies the <see cref="MMLBUText9_tol"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText9_tol_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText9_tol),
            typeof(MMUser_Input_FlashO_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TOL.@choice"
            });

        /// <summary>
        /// Identifies the <see cref="MMSpinBox1_maxit"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_maxit_Property = CxvPropertyDeclaration.Register(
            nameof(MMSpinBox1_maxit),
            typeof(MMUser_Input_FlashO_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MAXIT.@choice"
            });

        /// <summary>
        /// Identifies the <see cref="frmEst_state"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration frmEst_state_Property = CxvPropertyDeclaration.Register(
            nameof(frmEst_state),
            typeof(MMUser_Input_FlashO_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.KOD.@choice"
                }
            });

        /// <summary>
        /// Identifies the <see cref="MMLBUText8_pest"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_pest_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText8_pest),
            typeof(MMUser_Input_FlashO_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.P_EST.@choice",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.PEST.@choice"
                }
            });

        /// <summary>
        /// Identifies the <see cref="MMLBUText7_test"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_test_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText7_test),
            typeof(MMUser_Input_FlashO_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.T_EST.@choice",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.TEST.@choice"
                }
            });

        /// <summary>
        /// Identifies the <see cref="frmFlSpec_state"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration frmFlSpec_state_Property = CxvPropertyDeclaration.Register(
            nameof(frmFlSpec_state),
            typeof(MMUser_Input_FlashO_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.KOD.@choice"
                }
            });

        /// <summary>
        /// Identifies the <see cref="MMComboBox3_MultiMap"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register(
            nameof(MMComboBox3_MultiMap),
            typeof(MMUser_Input_FlashO_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // Name is a local key, not a data path. Each CxvMultiMapValue in the
                        // options refers to it by this exact string in its Variable field, so a
                        // rename here must be repeated in every option's Values, or those entries
                        // will name a variable this declaration does not define.
                        Name = "MMComboBox3_properties",
                        DataPath = "@main.Input.PROPERTIES.@choice",
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Display is the option's label and Value is the option's own identifier;
                        // the string written to '@main.Input.PROPERTIES.@choice' comes from the
                        // Values list instead. So picking 'Property Settings 2' carries '2', not
                        // 'MMComboBox3_MultiMapOption_2'.
                        Display = "Property Settings 1",
                        Value = "MMComboBox3_MultiMapOption_1",
                        DisplayResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Property_Set_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // The value is the string '1', not a number. Both options of this
                                // combo write a string literal to the one variable, and the two
                                // strings differ, so each stored value matches exactly one option.
                                Variable = "MMComboBox3_properties",
                                Value = "1"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Property Settings 2",
                        Value = "MMComboBox3_MultiMapOption_2",
                        DisplayResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Property_Set_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // This is the second and last option, so the declaration covers
                                // only the values '1' and '2' for the PROPERTIES path; a stored
                                // value outside those two matches no option in this list.
                                Variable = "MMComboBox3_properties",
                                Value = "2"
                            }
                        }
                    }
                }
            });

        /// <summary>
        /// Identifies the <see cref="MMComboBox2_MultiMap"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(
            nameof(MMComboBox2_MultiMap),
            typeof(MMUser_Input_FlashO_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // This combo drives three input paths at once. Every option lists a value
                        // entry for all three variables, so each option names NPHASE, PHASE and
                        // FREE_WATER together rather than just one of them.
                        Name = "MMComboBox2_nphase",
                        DataPath = "@main.Input.NPHASE.@choice",
                    },
                    new CxvMultiMapVariable
                    {
                        Name = "MMComboBox2_phase",
                        DataPath = "@main.Input.PHASE.@choice",
                    },
                    new CxvMultiMapVariable
                    {
                        Name = "MMComboBox2_freewater",
                        DataPath = "@main.Input.FREE_WATER.@choice",
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // The first three options are the single-phase cases. Each writes nphase
                        // '1' and freewater 'NO', and they differ only in phase: 'V', 'L' or 'S'.
                        Display = "Vapor-Only",
                        Value = "MMComboBox2_MultiMapOption_1",
                        DisplayResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
                        Prompt = "Only a vapor phase exists.",
                        PromptResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Every option lists its Values in the same order: nphase, then
                                // phase, then freewater. Keeping that order makes the nine triples
                                // easy to compare when an option is added or changed.
                                Variable = "MMComboBox2_nphase",
                                Value = "1"
                            },
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_phase",
                                Value = "V"
                            },
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_freewater",
                                Value = "NO"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Liquid-Only",
                        Value = "MMComboBox2_MultiMapOption_2",
                        DisplayResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
                        Prompt = "Only a single liquid phase exists.",
                        PromptResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Compared with the vapor-only option, only phase changes, from
                                // 'V' to 'L'. This 1/L/NO triple is also the base that the two
                                // water variants further down extend by changing freewater alone.
                                Variable = "MMComboBox2_nphase",
                                Value = "1"
                            },
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_phase",
                                Value = "L"
                            },
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_freewater",
                                Value = "NO"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Solid-Only",
                        Value = "MMComboBox2_MultiMapOption_3",
                        DisplayResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Solid_Only",
                        Prompt = "Only pure salts (electrolytes) or solids exist.",
                        PromptResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_exi",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Phase 'S' appears only in this option, so it is the one triple
                                // in the list that holds that letter.
                                Variable = "MMComboBox2_nphase",
                                Value = "1"
                            },
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_phase",
                                Value = "S"
                            },
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_freewater",
                                Value = "NO"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Vapor-Liquid",
                        Value = "MMComboBox2_MultiMapOption_4",
                        DisplayResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                        Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_i",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // From here on, the options with nphase '2' or '3' list the phase
                                // variable with no Value at all; only the single-liquid water
                                // options later set phase again. For example, picking
                                // 'Vapor-Liquid' gives nphase '2', a phase entry with no Value
                                // assigned, and freewater 'NO'.
                                Variable = "MMComboBox2_nphase",
                                Value = "2"
                            },
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_phase"
                            },
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_freewater",
                                Value = "NO"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Vapor-Liquid-Liquid",
                        Value = "MMComboBox2_MultiMapOption_5",
                        DisplayResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                        Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_c",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Value '3' appears only in this option, so it is the one
                                // three-phase triple. It differs from 'Vapor-Liquid' by nphase
                                // alone, since both leave phase without a Value and set freewater
                                // 'NO'.
                                Variable = "MMComboBox2_nphase",
                                Value = "3"
                            },
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_phase"
                            },
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_freewater",
                                Value = "NO"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Liquid-FreeWater",
                        Value = "MMComboBox2_MultiMapOption_6",
                        DisplayResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater",
                        Prompt = "2 liquid phases (organic and pure water) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__are",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Nphase and phase match 'Liquid-Only' ('1' and 'L'); only
                                // freewater differs, 'YES' here against 'NO' there. The freewater
                                // value alone therefore separates these two options.
                                Variable = "MMComboBox2_nphase",
                                Value = "1"
                            },
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_phase",
                                Value = "L"
                            },
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_freewater",
                                Value = "YES"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Vapor-Liquid-FreeWater",
                        Value = "MMComboBox2_MultiMapOption_7",
                        DisplayResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
                        Prompt = "3 liquid phases (vapor, organic and pure water) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_pure_wat",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // This option matches 'Vapor-Liquid' except for freewater 'YES',
                                // and its phase entry again has no Value. Checked across the list,
                                // all nine triples are distinct, and within the nphase '2' options
                                // only freewater keeps them apart.
                                Variable = "MMComboBox2_nphase",
                                Value = "2"
                            },
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_phase"
                            },
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_freewater",
                                Value = "YES"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Liquid-DirtyWater",
                        Value = "MMComboBox2_MultiMapOption_8",
                        DisplayResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater",
                        Prompt = "2 liquid phases (organic and dirty water) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__ar",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // This is the third option in the 1/L group: freewater 'NO', 'YES'
                                // and 'DIRTY' distinguish 'Liquid-Only', 'Liquid-FreeWater' and
                                // this option.
                                Variable = "MMComboBox2_nphase",
                                Value = "1"
                            },
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_phase",
                                Value = "L"
                            },
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_freewater",
                                Value = "DIRTY"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Vapor-Liquid-DirtyWater",
                        Value = "MMComboBox2_MultiMapOption_9",
                        DisplayResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
                        Prompt = "3 liquid phases (vapor, organic and dirty water) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_dirty_wa",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // This last option mirrors 'Vapor-Liquid-FreeWater' with freewater
                                // 'DIRTY'. The nphase '2' group now reads 2/none/NO, 2/none/YES
                                // and 2/none/DIRTY; an added option with the same triple as an
                                // existing one would write values identical to that option's.
                                Variable = "MMComboBox2_nphase",
                                Value = "2"
                            },
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_phase"
                            },
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_freewater",
                                Value = "DIRTY"
                            }
                        }
                    }
                }
            });

        /// <summary>
        /// Identifies the <see cref="MMLBUText6_vfrac"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText6_vfrac_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText6_vfrac),
            typeof(MMUser_Input_FlashO_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.VFRAC.@choice",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.VAPFR.@choice"
                }
            });

        /// <summary>
        /// Identifies the <see cref="MMLBUText5_pres"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_pres_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText5_pres),
            typeof(MMUser_Input_FlashO_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.PRES.@choice",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.PRESS.@choice"
                }
            });

        /// <summary>
        /// Identifies the <see cref="MMLBUText4_temp"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_temp_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText4_temp),
            typeof(MMUser_Input_FlashO_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TEMP.@choice",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.TEMPR.@choice"
                }
            });

        /// <summary>
        /// Identifies the <see cref="MMMenuButton1_target"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton1_target_Property = CxvPropertyDeclaration.Register(
            nameof(MMMenuButton1_target),
            typeof(MMUser_Input_FlashO_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "choice",
            });

        /// <summary>
        /// Identifies the <see cref="MMMenuButton1_flashstream"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton1_flashstream_Property = CxvPropertyDeclaration.Register(
            nameof(MMMenuButton1_flashstream),
            typeof(MMUser_Input_FlashO_ViewModel),
            new CxvAdvCollectionProperty
            {
                DataPath = "@main.Input.NPHASE",
                SelectedItemBinding = "MMMenuButton1_target.Value",
                CreateNewPrompt = "Stream:",
                CreateNewPromptResourceKey = "MMUser_Input_FlashO_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_",
                CompletePaths =
                {
                    "FLSP"
                }
            });

        /// <summary>
        /// Identifies the <see cref="cboKode_MultiMap"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboKode_MultiMap_Property = CxvPropertyDeclaration.Register(
            nameof(cboKode_MultiMap),
            typeof(MMUser_Input_FlashO_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // This is the only variable of the cboKode combo; every option writes a
                        // string code to '@main.Input.KODE.@choice'.
                        Name = "cboKode_kode",
                        DataPath = "@main.Input.KODE.@choice",
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // The six options write 'TP', 'TV', 'TH', 'PV', 'PH' and 'NOFLASH'. All
                        // six codes are distinct, so each stored code matches only one option.
                        Display = "Temperature & pressure",
                        Value = "cboKode_MultiMapOption_1",
                        DisplayResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Temperature___pressure",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Each code is stored exactly as written; the label beside it is
                                // separate text with its own resource key, so changing the label
                                // leaves the stored code unchanged.
                                Variable = "cboKode_kode",
                                Value = "TP"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Temperature & vapor fraction",
                        Value = "cboKode_MultiMapOption_2",
                        DisplayResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // The label for 'TV' mentions vapor fraction, but the VFRAC
                                // field's enable test reads '@main.CC Nodes.VAPFR.@choice', not
                                // this KODE path. Selecting this option therefore does not switch
                                // that field through any declaration in this class.
                                Variable = "cboKode_kode",
                                Value = "TV"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Temperature & enthalpy",
                        Value = "cboKode_MultiMapOption_3",
                        DisplayResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Temperature___enthalpy",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // None of the declarations in this class binds an enthalpy path.
                                // The 'TH' option here and 'PH' further down only write their code
                                // to KODE.
                                Variable = "cboKode_kode",
                                Value = "TH"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Pressure & vapor fraction",
                        Value = "cboKode_MultiMapOption_4",
                        DisplayResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // As with 'TV', the pressure and vapor-fraction fields are gated
                                // by their own '@main.CC Nodes' paths, PRESS and VAPFR, rather
                                // than by the code this option writes.
                                Variable = "cboKode_kode",
                                Value = "PV"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Pressure & enthalpy",
                        Value = "cboKode_MultiMapOption_5",
                        DisplayResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // 'PH' and 'TH' differ only in their first letter, so a comparison
                                // that checks just the second letter would not tell them apart.
                                Variable = "cboKode_kode",
                                Value = "PH"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Do not flash stream",
                        Value = "cboKode_MultiMapOption_6",
                        DisplayResourceKey = "MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Do_not_flash_stream",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // 'NOFLASH' is the last option and the only code that is not two
                                // letters long.
                                Variable = "cboKode_kode",
                                Value = "NOFLASH"
                            }
                        }
                    }
                },
                IsEnabledCondition = new CxvLogicalTest
                {
                    Parameter = "choice",
                    Operator = CxvLogicalOperator.IsNotNull,
                }
            });

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the value for the 'MMFrame3_state' property.
        /// </summary>
        public object MMFrame3_state
        {
            // This property is read-only, with no setter. Its declaration is a group box whose
            // enable test reads '@main.CC Nodes.KOD.@choice', the same path used by frmEst_state
            // and frmFlSpec_state.
            get
            {
                // The lookup is keyed by the static declaration object, not by the property name,
                // so the field passed here decides which value comes back.
                return this.GetValue(MMFrame3_state_Property);
            }
        }

        /// <summary>
        /// Gets the value for the 'MMLBUText9_tol' property.
        /// </summary>
        public object MMLBUText9_tol
        {
            // The declaration behind this property has a data path but no IsEnabledCondition,
            // unlike the estimate and condition fields; MMSpinBox1_maxit is the only other field
            // declared that way.
            get
            {
                return this.GetValue(MMLBUText9_tol_Property);
            }
        }

        /// <summary>
        /// Gets the value for the 'MMSpinBox1_maxit' property.
        /// </summary>
        public object MMSpinBox1_maxit
        {
            // Like MMLBUText9_tol, this binds an '@main.Input' path, here MAXIT, and its
            // declaration carries no enable test.
            get
            {
                return this.GetValue(MMSpinBox1_maxit_Property);
            }
        }

        /// <summary>
        /// Gets the value for the 'frmEst_state' property.
        /// </summary>
        public object frmEst_state
        {
            // This is the second of the three group boxes keyed to the KOD path; its enable test
            // is identical to the one behind MMFrame3_state.
            get
            {
                return this.GetValue(frmEst_state_Property);
            }
        }

        /// <summary>
        /// Gets the value for the 'MMLBUText8_pest' property.
        /// </summary>
        public object MMLBUText8_pest
        {
            // This property is bound to P_EST but enabled by a different node, '@main.CC
            // Nodes.PEST.@choice', so the value path and the enable path can change independently.
            get
            {
                return this.GetValue(MMLBUText8_pest_Property);
            }
        }

        /// <summary>
        /// Gets the value for the 'MMLBUText7_test' property.
        /// </summary>
        public object MMLBUText7_test
        {
            // This follows the same layout as MMLBUText8_pest: T_EST supplies the value and
            // '@main.CC Nodes.TEST.@choice' supplies the enable test.
            get
            {
                return this.GetValue(MMLBUText7_test_Property);
            }
        }

        /// <summary>
        /// Gets the value for the 'frmFlSpec_state' property.
        /// </summary>
        public object frmFlSpec_state
        {
            // This is the third group box on the KOD condition. Each of the three declarations
            // builds its own CxvLogicalTest, so moving that condition to another path means
            // editing all three copies.
            get
            {
                return this.GetValue(frmFlSpec_state_Property);
            }
        }

        /// <summary>
        /// Gets the value for the 'MMComboBox3_MultiMap' property.
        /// </summary>
        public object MMComboBox3_MultiMap
        {
            // This exposes the PROPERTIES combo declared above, whose two options write '1' or
            // '2'.
            get
            {
                return this.GetValue(MMComboBox3_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the value for the 'MMComboBox2_MultiMap' property.
        /// </summary>
        public object MMComboBox2_MultiMap
        {
            // This exposes the nine-option combo that spans NPHASE, PHASE and FREE_WATER, so one
            // selection there is declared to touch all three input paths.
            get
            {
                return this.GetValue(MMComboBox2_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the value for the 'MMLBUText6_vfrac' property.
        /// </summary>
        public object MMLBUText6_vfrac
        {
            // The VFRAC value is enabled by '@main.CC Nodes.VAPFR.@choice', a node separate from
            // the KODE codes that mention vapor fraction.
            get
            {
                return this.GetValue(MMLBUText6_vfrac_Property);
            }
        }

        /// <summary>
        /// Gets the value for the 'MMLBUText5_pres' property.
        /// </summary>
        public object MMLBUText5_pres
        {
            // The PRES value is gated by '@main.CC Nodes.PRESS.@choice'; the value node and the
            // gate node have different names (PRES and PRESS).
            get
            {
                return this.GetValue(MMLBUText5_pres_Property);
            }
        }

        /// <summary>
        /// Gets the value for the 'MMLBUText4_temp' property.
        /// </summary>
        public object MMLBUText4_temp
        {
            // The TEMP value is gated by '@main.CC Nodes.TEMPR.@choice'; here too the gate node
            // name differs from the value node name.
            get
            {
                return this.GetValue(MMLBUText4_temp_Property);
            }
        }

        /// <summary>
        /// Gets the value for the 'MMMenuButton1_target' property.
        /// </summary>
        public object MMMenuButton1_target
        {
            // The flash-stream collection declaration names this property literally in the string
            // 'MMMenuButton1_target.Value'. Renaming the property updates nameof in Register but
            // not that string, so the two must be changed together.
            get
            {
                // The declaration behind this value is a CxvParameterProperty over the 'choice'
                // parameter rather than a data path.
                return this.GetValue(MMMenuButton1_target_Property);
            }
        }

        /// <summary>
        /// Gets the value for the 'MMMenuButton1_flashstream' property.
        /// </summary>
        public object MMMenuButton1_flashstream
        {
            // This collection is declared over '@main.Input.NPHASE', the same node whose '@choice'
            // child the phase combo writes. Its SelectedItemBinding points at
            // MMMenuButton1_target, and its CompletePaths list holds the single entry 'FLSP'.
            get
            {
                return this.GetValue(MMMenuButton1_flashstream_Property);
            }
        }

        /// <summary>
        /// Gets the value for the 'cboKode_MultiMap' property.
        /// </summary>
        public object cboKode_MultiMap
        {
            // The cboKode combo's enable test uses Operator IsNotNull on the 'choice' parameter,
            // the same parameter MMMenuButton1_target is declared over, so the two declarations
            // depend on one parameter.
            get
            {
                // This returns object like every other property here; callers must cast or inspect
                // the result themselves, since the class declares no typed accessors.
                return this.GetValue(cboKode_MultiMap_Property);
            }
        }

        #endregion
    }
}

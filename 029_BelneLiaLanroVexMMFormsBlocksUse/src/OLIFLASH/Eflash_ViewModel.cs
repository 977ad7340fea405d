/*
 * Binds two user-entered specifications to fields of a table at @main.Input.User Table, each made
 * of a kind code, a value and unit tokens. For each specification a kind selector writes SPEC_n
 * together with the 0/1 flags TEMP_UNITS_n, PRES_UNITS_n and ENTH_UNITS_n; six group-box
 * declarations test those same flags for visibility, six unit selectors each write one token into
 * UNITS_n_T, UNITS_n_P or UNITS_n_H, and two variable bindings carry SPEC_1_VALUE and
 * SPEC_2_VALUE. Every declaration is a static field registered against Eflash_ViewModel during
 * static initialization, and every instance property just passes its declaration to the inherited
 * GetValue, so behaviour is defined by the descriptors rather than by the getters.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.OLIFLASH
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization.Properties;
    using BelneLia.LanroVex.MMControls;


    /// <summary>
    /// The View Model generated for the 'Eflash' component
    /// </summary>
    public class Eflash_ViewModel : MMTabPageViewModel
    {
        #region MMFrame7_state

        /// <summary>
        /// The 'MMFrame7_state' property declaration
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame7_state_Property = CxvPropertyDeclaration.Register("MMFrame7_state", typeof(Eflash_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.Input.User Table.PRES_UNITS_2" },
            });

        /// <summary>
        /// The accessor for the 'MMFrame7_state' property
        /// </summary>
        public object MMFrame7_state
        {
            // Only a getter is declared, so this view model never writes the frame state itself;
            // what GetValue returns is built from the CxvGroupBoxProperty above, whose visibility
            // test reads PRES_UNITS_2, the same flag that MMComboBox4_MultiMap sets to 1 for
            // Pressure and to 0 for every other option.
            get
            {
                // Hands over the static declaration object rather than a string name, so the
                // lookup is tied to the registration above; the getter adds no caching, conversion
                // or null handling of its own, and callers receive the result typed only as
                // object.
                return GetValue(MMFrame7_state_Property);
            }
        }

        #endregion

        #region MMComboBox1_3_MultiMap

        /// <summary>
        /// The 'MMComboBox1_3_MultiMap' property declaration
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_3_MultiMap", typeof(Eflash_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // This variable name is the link key: every CxvMultiMapValue below repeats
                        // it verbatim in its Variable field, and DataPath names the table field
                        // UNITS_2_P that receives the selected token. Keep the name and every
                        // reference to it identical when editing.
                        Name = "MMComboBox1_3_units2",
                        DataPath = "@main.Input.User Table.UNITS_2_P",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // Six options follow, one per pressure unit. Display and Prompt give
                        // literal text beside their resource keys; Value is an option id unique
                        // inside this selector, numbered 1 to 6 in list order, and is not the text
                        // written to the table.
                        Display = "psia",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_psia",
                        Value = "MMComboBox1_3_MultiMapOption_1",
                        Prompt = "Absolute Pressure psia\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Absolute_Pressure_psia",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting psia writes the token PSIA into UNITS_2_P. Each stored
                                // token is the upper-case form of its Display text, so psia
                                // becomes PSIA and in-water becomes IN-WATER; these exact
                                // spellings are all this selector ever writes to that field.
                                Variable = "MMComboBox1_3_units2",
                                Value = @"PSIA",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "atm",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_atm",
                        Value = "MMComboBox1_3_MultiMapOption_2",
                        Prompt = "Absolute Pressure atm\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Absolute_Pressure_atm",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting atm writes ATM. Each option carries exactly one value
                                // because this selector declares only one variable, so a choice
                                // here affects nothing but UNITS_2_P.
                                Variable = "MMComboBox1_3_units2",
                                Value = @"ATM",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "bar",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_bar",
                        Value = "MMComboBox1_3_MultiMapOption_3",
                        Prompt = "absolute Pressure bar\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_absolute_Pressure_bar",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting bar writes BAR. The verbatim-string prefix changes
                                // nothing for these tokens, since none of them contains a
                                // backslash or a quote.
                                Variable = "MMComboBox1_3_units2",
                                Value = @"BAR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "mmHg",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_mmHg",
                        Value = "MMComboBox1_3_MultiMapOption_4",
                        Prompt = "Absolute Pressure mmHg\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Absolute_Pressure_mmHg",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting mmHg writes MMHG; the mixed-case Display text is
                                // folded to upper case in the stored token, so the table never
                                // receives the lower-case spelling from this selector.
                                Variable = "MMComboBox1_3_units2",
                                Value = @"MMHG",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "kPa",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_kPa",
                        Value = "MMComboBox1_3_MultiMapOption_5",
                        Prompt = "Absolute Pressure kPa\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Absolute_Pressure_kPa",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting kPa writes KPA. The same six tokens, in the same
                                // order, are used by MMComboBox1_0_MultiMap for UNITS_1_P, so the
                                // two pressure unit fields share one vocabulary.
                                Variable = "MMComboBox1_3_units2",
                                Value = @"KPA",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "in-water",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_in_water",
                        Value = "MMComboBox1_3_MultiMapOption_6",
                        Prompt = "Absolute Pressure in-water\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Absolute_Pressure_in_water",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting in-water writes IN-WATER, the only pressure token with
                                // a hyphen. After this last option, DisabledPrompt is read from
                                // the Resources class once, while the static field initializer
                                // runs, not each time an instance is created.
                                Variable = "MMComboBox1_3_units2",
                                Value = @"IN-WATER",
                            },
                        },
                    },
                },
                DisabledPrompt = Resources.Eflash_ViewModel__MMComboBox1_3_MultiMap_DisabledPrompt,
            });

        /// <summary>
        /// The accessor for the 'MMComboBox1_3_MultiMap' property
        /// </summary>
        public object MMComboBox1_3_MultiMap
        {
            // Read-only accessor for the pressure unit selector of the second specification; its
            // value comes from the multi-map descriptor above, which maps six option ids onto the
            // six tokens stored in UNITS_2_P.
            get
            {
                // Returns whatever the inherited GetValue yields for this declaration; the type is
                // only object here, so a consumer must know what the base class produces for a
                // CxvMultiMapProperty.
                return GetValue(MMComboBox1_3_MultiMap_Property);
            }
        }

        #endregion

        #region MMFrame6_state

        /// <summary>
        /// The 'MMFrame6_state' property declaration
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame6_state_Property = CxvPropertyDeclaration.Register("MMFrame6_state", typeof(Eflash_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.Input.User Table.TEMP_UNITS_2" },
            });

        /// <summary>
        /// The accessor for the 'MMFrame6_state' property
        /// </summary>
        public object MMFrame6_state
        {
            // Temperature frame of the second specification. Its only declared setting is
            // IsVisibleCondition on TEMP_UNITS_2, which MMComboBox4_MultiMap sets to 1 when
            // Temperature is chosen and to 0 for Pressure, Vapor Fraction and Duty.
            get
            {
                // Same single call as every other getter in this class; changing the condition
                // means editing the static declaration, not this accessor.
                return GetValue(MMFrame6_state_Property);
            }
        }

        #endregion

        #region MMComboBox1_2_MultiMap

        /// <summary>
        /// The 'MMComboBox1_2_MultiMap' property declaration
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_2_MultiMap", typeof(Eflash_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Binds the temperature unit choice of the second specification to
                        // UNITS_2_T. The name MMComboBox1_2_units2 is cited by the four option
                        // values below and must match them character for character.
                        Name = "MMComboBox1_2_units2",
                        DataPath = "@main.Input.User Table.UNITS_2_T",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // Four temperature options with ids numbered 1 to 4; each Prompt ends in a
                        // carriage return and line feed, as in every unit option in this class.
                        Display = "F",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_F",
                        Value = "MMComboBox1_2_MultiMapOption_1",
                        Prompt = "Temperature F\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Temperature_F",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting F writes the single-letter token F into UNITS_2_T; the
                                // temperature tokens equal their Display text exactly, so no case
                                // folding is involved.
                                Variable = "MMComboBox1_2_units2",
                                Value = @"F",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "C",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_C",
                        Value = "MMComboBox1_2_MultiMapOption_2",
                        Prompt = "Temperature deg C\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Temperature_deg_C",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting C writes C. Only one variable is declared for this
                                // selector, so each option touches UNITS_2_T alone and leaves the
                                // kind code and flags untouched.
                                Variable = "MMComboBox1_2_units2",
                                Value = @"C",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "K",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_K",
                        Value = "MMComboBox1_2_MultiMapOption_3",
                        Prompt = "Temperature deg K\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Temperature_deg_K",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting K writes K. The resource keys for this option have no
                                // numeric suffix, while the equivalent option in
                                // MMComboBox1_7_MultiMap uses keys ending in _1, so each option
                                // has its own key.
                                Variable = "MMComboBox1_2_units2",
                                Value = @"K",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "R",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_R",
                        Value = "MMComboBox1_2_MultiMapOption_4",
                        Prompt = "Temperature deg R\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Temperature_deg_R",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting R writes R, the last of four tokens;
                                // MMComboBox1_7_MultiMap stores the same F, C, K, R set into
                                // UNITS_1_T. DisabledPrompt below is read from Resources once, at
                                // static initialization.
                                Variable = "MMComboBox1_2_units2",
                                Value = @"R",
                            },
                        },
                    },
                },
                DisabledPrompt = Resources.Eflash_ViewModel__MMComboBox1_2_MultiMap_DisabledPrompt,
            });

        /// <summary>
        /// The accessor for the 'MMComboBox1_2_MultiMap' property
        /// </summary>
        public object MMComboBox1_2_MultiMap
        {
            // Read-only accessor for the temperature unit selector of the second specification;
            // its descriptor maps option ids 1 to 4 onto the tokens F, C, K and R in UNITS_2_T.
            get
            {
                // Delegates to the base class with the static declaration; this class declares no
                // instance fields, so anything that varies between instances is reached through
                // GetValue.
                return GetValue(MMComboBox1_2_MultiMap_Property);
            }
        }

        #endregion

        #region MMFrame5_state

        /// <summary>
        /// The 'MMFrame5_state' property declaration
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame5_state_Property = CxvPropertyDeclaration.Register("MMFrame5_state", typeof(Eflash_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.Input.User Table.ENTH_UNITS_2" },
            });

        /// <summary>
        /// The accessor for the 'MMFrame5_state' property
        /// </summary>
        public object MMFrame5_state
        {
            // Duty frame of the second specification; its visibility test reads ENTH_UNITS_2,
            // which MMComboBox4_MultiMap sets to 1 only for the Duty option. The flag is named
            // ENTH while the option is labelled Duty; both refer to this same path.
            get
            {
                // Like the other frame getters, returns the inherited value for the group-box
                // declaration unchanged.
                return GetValue(MMFrame5_state_Property);
            }
        }

        #endregion

        #region MMComboBox1_1_MultiMap

        /// <summary>
        /// The 'MMComboBox1_1_MultiMap' property declaration
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_1_MultiMap", typeof(Eflash_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Binds the duty unit choice of the second specification to UNITS_2_H; the
                        // first specification uses UNITS_1_H through MMComboBox1_8_MultiMap with
                        // identical tokens.
                        Name = "MMComboBox1_1_units2",
                        DataPath = "@main.Input.User Table.UNITS_2_H",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // Five duty options with ids 1 to 5. The Display text is mixed case with a
                        // slash, and the resource keys replace the slash with an underscore, e.g.
                        // Btu/hr gives the key suffix Btu_hr.
                        Display = "Btu/hr",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_Btu_hr",
                        Value = "MMComboBox1_1_MultiMapOption_1",
                        Prompt = "Duty Btu/hr\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Duty_Btu_hr",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting Btu/hr writes BTU/HR; the slash is kept in the stored
                                // token and only the letters are upper-cased.
                                Variable = "MMComboBox1_1_units2",
                                Value = @"BTU/HR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "kcal/hr",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_kcal_hr",
                        Value = "MMComboBox1_1_MultiMapOption_2",
                        Prompt = "Duty kcal/hr\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Duty_kcal_hr",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting kcal/hr writes KCAL/HR into UNITS_2_H. As with the
                                // other single-variable selectors, nothing else in the table is
                                // changed by this choice.
                                Variable = "MMComboBox1_1_units2",
                                Value = @"KCAL/HR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "cal/sec",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_cal_sec",
                        Value = "MMComboBox1_1_MultiMapOption_3",
                        Prompt = "Duty cal/sec\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Duty_cal_sec",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting cal/sec writes CAL/SEC. The token records only the
                                // unit name; no conversion of SPEC_2_VALUE happens anywhere in
                                // this class when the unit changes.
                                Variable = "MMComboBox1_1_units2",
                                Value = @"CAL/SEC",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "J/sec",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_J_sec",
                        Value = "MMComboBox1_1_MultiMapOption_4",
                        Prompt = "Duty J/sec\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Duty_J_sec",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting J/sec writes J/SEC; the same five tokens, in the same
                                // order, appear in MMComboBox1_8_MultiMap for UNITS_1_H.
                                Variable = "MMComboBox1_1_units2",
                                Value = @"J/SEC",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Pcu/hr",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_Pcu_hr",
                        Value = "MMComboBox1_1_MultiMapOption_5",
                        Prompt = "Duty Pcu/hr\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Duty_Pcu_hr",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting Pcu/hr writes PCU/HR, the last duty token. The
                                // DisabledPrompt that follows is evaluated once during static
                                // initialization of Eflash_ViewModel.
                                Variable = "MMComboBox1_1_units2",
                                Value = @"PCU/HR",
                            },
                        },
                    },
                },
                DisabledPrompt = Resources.Eflash_ViewModel__MMComboBox1_1_MultiMap_DisabledPrompt,
            });

        /// <summary>
        /// The accessor for the 'MMComboBox1_1_MultiMap' property
        /// </summary>
        public object MMComboBox1_1_MultiMap
        {
            // Read-only accessor for the duty unit selector of the second specification, backed by
            // the descriptor that maps five option ids onto UNITS_2_H.
            get
            {
                // Returns the base-class value for this declaration as object; any cast is left to
                // the consumer.
                return GetValue(MMComboBox1_1_MultiMap_Property);
            }
        }

        #endregion

        #region MMFrame4_state

        /// <summary>
        /// The 'MMFrame4_state' property declaration
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame4_state_Property = CxvPropertyDeclaration.Register("MMFrame4_state", typeof(Eflash_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.Input.User Table.ENTH_UNITS_1" },
            });

        /// <summary>
        /// The accessor for the 'MMFrame4_state' property
        /// </summary>
        public object MMFrame4_state
        {
            // Duty frame of the first specification; its visibility test reads ENTH_UNITS_1, which
            // MMComboBox3_MultiMap sets to 1 only for Duty. It mirrors MMFrame5_state, which reads
            // the second specification's flag.
            get
            {
                // No logic beyond the inherited lookup; frames 2 to 7 all follow this exact
                // pattern, differing only in the flag path of their declaration.
                return GetValue(MMFrame4_state_Property);
            }
        }

        #endregion

        #region MMComboBox1_8_MultiMap

        /// <summary>
        /// The 'MMComboBox1_8_MultiMap' property declaration
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_8_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_8_MultiMap", typeof(Eflash_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Binds the duty unit choice of the first specification to UNITS_1_H. The
                        // variable name ends in units1 rather than units2, which is what separates
                        // the first-specification selectors from those writing UNITS_2 fields.
                        Name = "MMComboBox1_8_units1",
                        DataPath = "@main.Input.User Table.UNITS_1_H",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // Same five duty options as MMComboBox1_1_MultiMap, with the same Display
                        // and Prompt text; only the option ids and the resource keys, which end in
                        // _1, differ.
                        Display = "Btu/hr",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_Btu_hr_1",
                        Value = "MMComboBox1_8_MultiMapOption_1",
                        Prompt = "Duty Btu/hr\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Duty_Btu_hr_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting Btu/hr writes BTU/HR into UNITS_1_H, the identical
                                // token the second specification uses, so both duty unit fields
                                // hold values from one vocabulary.
                                Variable = "MMComboBox1_8_units1",
                                Value = @"BTU/HR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "kcal/hr",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_kcal_hr_1",
                        Value = "MMComboBox1_8_MultiMapOption_2",
                        Prompt = "Duty kcal/hr\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Duty_kcal_hr_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting kcal/hr writes KCAL/HR. The Variable must repeat the
                                // declared name MMComboBox1_8_units1 exactly; the units2 name of
                                // the other duty selector is not declared in this descriptor.
                                Variable = "MMComboBox1_8_units1",
                                Value = @"KCAL/HR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "cal/sec",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_cal_sec_1",
                        Value = "MMComboBox1_8_MultiMapOption_3",
                        Prompt = "Duty cal/sec\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Duty_cal_sec_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting cal/sec writes CAL/SEC. Each option id is unique only
                                // within this selector; MMComboBox1_1_MultiMap reuses the numbers
                                // 1 to 5 behind a different prefix.
                                Variable = "MMComboBox1_8_units1",
                                Value = @"CAL/SEC",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "J/sec",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_J_sec_1",
                        Value = "MMComboBox1_8_MultiMapOption_4",
                        Prompt = "Duty J/sec\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Duty_J_sec_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting J/sec writes J/SEC into UNITS_1_H; the key suffix
                                // J_sec_1 keeps this option's resource entry separate from the one
                                // used by the second specification.
                                Variable = "MMComboBox1_8_units1",
                                Value = @"J/SEC",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Pcu/hr",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_Pcu_hr_1",
                        Value = "MMComboBox1_8_MultiMapOption_5",
                        Prompt = "Duty Pcu/hr\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Duty_Pcu_hr_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting Pcu/hr writes PCU/HR, closing the list of five. The
                                // DisabledPrompt for this selector is its own resource entry, read
                                // once when the static fields are initialized.
                                Variable = "MMComboBox1_8_units1",
                                Value = @"PCU/HR",
                            },
                        },
                    },
                },
                DisabledPrompt = Resources.Eflash_ViewModel__MMComboBox1_8_MultiMap_DisabledPrompt,
            });

        /// <summary>
        /// The accessor for the 'MMComboBox1_8_MultiMap' property
        /// </summary>
        public object MMComboBox1_8_MultiMap
        {
            // Read-only accessor for the first specification's duty unit selector; there is no
            // setter, so the selection is exposed only through the descriptor's value.
            get
            {
                // Returns the inherited value for MMComboBox1_8_MultiMap_Property without
                // transformation.
                return GetValue(MMComboBox1_8_MultiMap_Property);
            }
        }

        #endregion

        #region MMFrame3_state

        /// <summary>
        /// The 'MMFrame3_state' property declaration
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property = CxvPropertyDeclaration.Register("MMFrame3_state", typeof(Eflash_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.Input.User Table.TEMP_UNITS_1" },
            });

        /// <summary>
        /// The accessor for the 'MMFrame3_state' property
        /// </summary>
        public object MMFrame3_state
        {
            // Temperature frame of the first specification; its visibility test reads
            // TEMP_UNITS_1, which MMComboBox3_MultiMap sets to 1 for Temperature and to 0 for the
            // other three kinds.
            get
            {
                // Inherited lookup only; the first-specification frames 2, 3 and 4 read
                // PRES_UNITS_1, TEMP_UNITS_1 and ENTH_UNITS_1, one flag each.
                return GetValue(MMFrame3_state_Property);
            }
        }

        #endregion

        #region MMComboBox1_7_MultiMap

        /// <summary>
        /// The 'MMComboBox1_7_MultiMap' property declaration
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_7_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_7_MultiMap", typeof(Eflash_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Binds the temperature unit choice of the first specification to
                        // UNITS_1_T under the variable name MMComboBox1_7_units1, which the four
                        // option values below must repeat.
                        Name = "MMComboBox1_7_units1",
                        DataPath = "@main.Input.User Table.UNITS_1_T",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // Four options mirroring MMComboBox1_2_MultiMap; Display, Prompt and
                        // stored tokens match, while option ids and the _1-suffixed resource keys
                        // are distinct.
                        Display = "F",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_F_1",
                        Value = "MMComboBox1_7_MultiMapOption_1",
                        Prompt = "Temperature F\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Temperature_F_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting F writes F into UNITS_1_T. Because the tokens are
                                // single letters, this field can only receive F, C, K or R from
                                // this selector.
                                Variable = "MMComboBox1_7_units1",
                                Value = @"F",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "C",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_C_1",
                        Value = "MMComboBox1_7_MultiMapOption_2",
                        Prompt = "Temperature deg C\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Temperature_deg_C_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting C writes C. The option id
                                // MMComboBox1_7_MultiMapOption_2 identifies this choice inside the
                                // descriptor; only the token C reaches the table.
                                Variable = "MMComboBox1_7_units1",
                                Value = @"C",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "K",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_K_1",
                        Value = "MMComboBox1_7_MultiMapOption_3",
                        Prompt = "Temperature deg K\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Temperature_deg_K_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting K writes K into UNITS_1_T; no value in this option
                                // touches TEMP_UNITS_1, so changing units never changes the flags
                                // that the frame visibility tests read.
                                Variable = "MMComboBox1_7_units1",
                                Value = @"K",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "R",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_R_1",
                        Value = "MMComboBox1_7_MultiMapOption_4",
                        Prompt = "Temperature deg R\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Temperature_deg_R_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting R writes R, the last of four temperature tokens.
                                // DisabledPrompt for this selector comes from its own resource
                                // entry, assigned once during static initialization.
                                Variable = "MMComboBox1_7_units1",
                                Value = @"R",
                            },
                        },
                    },
                },
                DisabledPrompt = Resources.Eflash_ViewModel__MMComboBox1_7_MultiMap_DisabledPrompt,
            });

        /// <summary>
        /// The accessor for the 'MMComboBox1_7_MultiMap' property
        /// </summary>
        public object MMComboBox1_7_MultiMap
        {
            // Read-only accessor for the first specification's temperature unit selector, backed
            // by the descriptor above.
            get
            {
                // Returns the inherited value for this declaration, typed as object.
                return GetValue(MMComboBox1_7_MultiMap_Property);
            }
        }

        #endregion

        #region MMFrame2_state

        /// <summary>
        /// The 'MMFrame2_state' property declaration
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(Eflash_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.Input.User Table.PRES_UNITS_1" },
            });

        /// <summary>
        /// The accessor for the 'MMFrame2_state' property
        /// </summary>
        public object MMFrame2_state
        {
            // Pressure frame of the first specification; its visibility test reads PRES_UNITS_1,
            // which MMComboBox3_MultiMap sets to 1 only for Pressure. For Vapor Fraction all three
            // first-specification flags are written as 0, so none of frames 2, 3 or 4 has its flag
            // set.
            get
            {
                // Inherited lookup only, like every accessor in this class.
                return GetValue(MMFrame2_state_Property);
            }
        }

        #endregion

        #region MMComboBox1_0_MultiMap

        /// <summary>
        /// The 'MMComboBox1_0_MultiMap' property declaration
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_0_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_0_MultiMap", typeof(Eflash_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Binds the pressure unit choice of the first specification to UNITS_1_P;
                        // the variable name MMComboBox1_0_units1 is repeated by each of the six
                        // option values.
                        Name = "MMComboBox1_0_units1",
                        DataPath = "@main.Input.User Table.UNITS_1_P",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // Six pressure options mirroring MMComboBox1_3_MultiMap: same Display,
                        // Prompt and tokens, but distinct option ids and resource keys ending in
                        // _1.
                        Display = "psia",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_psia_1",
                        Value = "MMComboBox1_0_MultiMapOption_1",
                        Prompt = "Absolute Pressure psia\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Absolute_Pressure_psia_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting psia writes PSIA into UNITS_1_P; for example, choosing
                                // Pressure in MMComboBox3 and then psia here leaves SPEC_1 = PRES,
                                // PRES_UNITS_1 = 1, TEMP_UNITS_1 = 0, ENTH_UNITS_1 = 0 and
                                // UNITS_1_P = PSIA.
                                Variable = "MMComboBox1_0_units1",
                                Value = @"PSIA",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "atm",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_atm_1",
                        Value = "MMComboBox1_0_MultiMapOption_2",
                        Prompt = "Absolute Pressure atm\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Absolute_Pressure_atm_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting atm writes ATM. Each option lists a single value
                                // because only one variable is declared above.
                                Variable = "MMComboBox1_0_units1",
                                Value = @"ATM",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "bar",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_bar_1",
                        Value = "MMComboBox1_0_MultiMapOption_3",
                        Prompt = "absolute Pressure bar\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_absolute_Pressure_bar_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting bar writes BAR. Ids are numbered in list order, so
                                // this third option is MMComboBox1_0_MultiMapOption_3.
                                Variable = "MMComboBox1_0_units1",
                                Value = @"BAR",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "mmHg",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_mmHg_1",
                        Value = "MMComboBox1_0_MultiMapOption_4",
                        Prompt = "Absolute Pressure mmHg\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Absolute_Pressure_mmHg_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting mmHg writes MMHG, upper-casing the mixed-case Display
                                // text.
                                Variable = "MMComboBox1_0_units1",
                                Value = @"MMHG",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "kPa",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_kPa_1",
                        Value = "MMComboBox1_0_MultiMapOption_5",
                        Prompt = "Absolute Pressure kPa\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Absolute_Pressure_kPa_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting kPa writes KPA into UNITS_1_P; the second
                                // specification's selector stores the same token into UNITS_2_P,
                                // so a value such as KPA is spelled the same in either field.
                                Variable = "MMComboBox1_0_units1",
                                Value = @"KPA",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "in-water",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_in_water_1",
                        Value = "MMComboBox1_0_MultiMapOption_6",
                        Prompt = "Absolute Pressure in-water\r\n",
                        PromptResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Prompt_Absolute_Pressure_in_water_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Selecting in-water writes IN-WATER, the last of six.
                                // DisabledPrompt, set after the options, is read from Resources
                                // once during static initialization of the class.
                                Variable = "MMComboBox1_0_units1",
                                Value = @"IN-WATER",
                            },
                        },
                    },
                },
                DisabledPrompt = Resources.Eflash_ViewModel__MMComboBox1_0_MultiMap_DisabledPrompt,
            });

        /// <summary>
        /// The accessor for the 'MMComboBox1_0_MultiMap' property
        /// </summary>
        public object MMComboBox1_0_MultiMap
        {
            // Read-only accessor for the first specification's pressure unit selector.
            get
            {
                // Returns the inherited value for MMComboBox1_0_MultiMap_Property unchanged.
                return GetValue(MMComboBox1_0_MultiMap_Property);
            }
        }

        #endregion

        #region MMTextBox2_var1

        /// <summary>
        /// The 'MMTextBox2_var1' property declaration
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(Eflash_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.User Table.SPEC_2_VALUE",
            });

        /// <summary>
        /// The accessor for the 'MMTextBox2_var1' property
        /// </summary>
        public object MMTextBox2_var1
        {
            // Exposes the value bound to SPEC_2_VALUE, the number for the second specification.
            // Nothing in this class validates or converts it; the unit it stands in is whatever
            // token the matching second-specification unit selector has written.
            get
            {
                // Plain inherited lookup for a CxvVariableProperty; no range or type checks are
                // applied here, so empty or non-numeric input is not handled in this class.
                return GetValue(MMTextBox2_var1_Property);
            }
        }

        #endregion

        #region MMTextBox1_var1

        /// <summary>
        /// The 'MMTextBox1_var1' property declaration
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(Eflash_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.User Table.SPEC_1_VALUE",
            });

        /// <summary>
        /// The accessor for the 'MMTextBox1_var1' property
        /// </summary>
        public object MMTextBox1_var1
        {
            // Exposes the value bound to SPEC_1_VALUE for the first specification; like
            // MMTextBox2_var1 it is a single-path variable binding with no unit of its own.
            get
            {
                // Plain inherited lookup; any parsing of the entered text happens outside this
                // class.
                return GetValue(MMTextBox1_var1_Property);
            }
        }

        #endregion

        #region MMComboBox4_MultiMap

        /// <summary>
        /// The 'MMComboBox4_MultiMap' property declaration
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(Eflash_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Kind selector for the second specification. It declares four variables
                        // so one choice writes four fields together: SPEC_2 gets the kind code and
                        // TEMP_UNITS_2, PRES_UNITS_2 and ENTH_UNITS_2 get the strings 1 or 0.
                        // Those three flag paths are exactly the ones the visibility tests of
                        // frames 6, 7 and 5 read.
                        Name = "MMComboBox4_var1",
                        DataPath = "@main.Input.User Table.SPEC_2",
                    },
                    new CxvMultiMapVariable()
                    {
                        Name = "MMComboBox4_temp_units",
                        DataPath = "@main.Input.User Table.TEMP_UNITS_2",
                    },
                    new CxvMultiMapVariable()
                    {
                        Name = "MMComboBox4_pres_units",
                        DataPath = "@main.Input.User Table.PRES_UNITS_2",
                    },
                    new CxvMultiMapVariable()
                    {
                        Name = "MMComboBox4_enth_units",
                        DataPath = "@main.Input.User Table.ENTH_UNITS_2",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // These options have no Prompt and the selector has no DisabledPrompt,
                        // unlike the unit selectors. Each option lists a value for all four
                        // variables, so picking any kind overwrites every flag and none is left
                        // over from a previous choice.
                        Display = "Temperature",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_Temperature",
                        Value = "MMComboBox4_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Temperature: SPEC_2 = TEMP with flags temp 1, pres 0, enth 0, so
                                // only the flag read by MMFrame6_state is set.
                                Variable = "MMComboBox4_var1",
                                Value = @"TEMP",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox4_temp_units",
                                Value = @"1",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox4_pres_units",
                                Value = @"0",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox4_enth_units",
                                Value = @"0",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Pressure",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_Pressure",
                        Value = "MMComboBox4_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Pressure: SPEC_2 = PRES, flags temp 0, pres 1, enth 0; only
                                // PRES_UNITS_2, read by MMFrame7_state, is set.
                                Variable = "MMComboBox4_var1",
                                Value = @"PRES",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox4_temp_units",
                                Value = @"0",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox4_pres_units",
                                Value = @"1",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox4_enth_units",
                                Value = @"0",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Vapor Fraction",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_Vapor_Fraction",
                        Value = "MMComboBox4_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Vapor Fraction: SPEC_2 = VFRAC and all three flags are 0, so no
                                // unit frame of the second specification has its flag set; there
                                // is no vapor-fraction unit selector.
                                Variable = "MMComboBox4_var1",
                                Value = @"VFRAC",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox4_temp_units",
                                Value = @"0",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox4_pres_units",
                                Value = @"0",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox4_enth_units",
                                Value = @"0",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Duty",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_Duty",
                        Value = "MMComboBox4_MultiMapOption_4",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Duty: SPEC_2 = DUTY, flags temp 0, pres 0, enth 1; the kind is
                                // called DUTY but the flag set is the ENTH one, read by
                                // MMFrame5_state.
                                Variable = "MMComboBox4_var1",
                                Value = @"DUTY",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox4_temp_units",
                                Value = @"0",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox4_pres_units",
                                Value = @"0",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox4_enth_units",
                                Value = @"1",
                            },
                        },
                    },
                },
            });

        /// <summary>
        /// The accessor for the 'MMComboBox4_MultiMap' property
        /// </summary>
        public object MMComboBox4_MultiMap
        {
            // Read-only accessor for the second specification's kind selector.
            get
            {
                // Returns the inherited value; writing SPEC_2 and the three flags is described by
                // the descriptor, not by code in this getter.
                return GetValue(MMComboBox4_MultiMap_Property);
            }
        }

        #endregion

        #region MMComboBox3_MultiMap

        /// <summary>
        /// The 'MMComboBox3_MultiMap' property declaration
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(Eflash_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Kind selector for the first specification, mirroring
                        // MMComboBox4_MultiMap but writing SPEC_1, TEMP_UNITS_1, PRES_UNITS_1 and
                        // ENTH_UNITS_1, the flags read by frames 3, 2 and 4.
                        Name = "MMComboBox3_var1",
                        DataPath = "@main.Input.User Table.SPEC_1",
                    },
                    new CxvMultiMapVariable()
                    {
                        Name = "MMComboBox3_temp_units",
                        DataPath = "@main.Input.User Table.TEMP_UNITS_1",
                    },
                    new CxvMultiMapVariable()
                    {
                        Name = "MMComboBox3_pres_units",
                        DataPath = "@main.Input.User Table.PRES_UNITS_1",
                    },
                    new CxvMultiMapVariable()
                    {
                        Name = "MMComboBox3_enth_units",
                        DataPath = "@main.Input.User Table.ENTH_UNITS_1",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // Same four kinds and codes as the second specification; only ids and the
                        // _1 resource keys differ. Every option again sets all four variables.
                        Display = "Temperature",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_Temperature_1",
                        Value = "MMComboBox3_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Temperature: SPEC_1 = TEMP, flags 1, 0, 0 for temp, pres, enth;
                                // MMFrame3_state reads the one set to 1.
                                Variable = "MMComboBox3_var1",
                                Value = @"TEMP",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox3_temp_units",
                                Value = @"1",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox3_pres_units",
                                Value = @"0",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox3_enth_units",
                                Value = @"0",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Pressure",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_Pressure_1",
                        Value = "MMComboBox3_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Pressure: SPEC_1 = PRES, flags 0, 1, 0; MMFrame2_state reads
                                // PRES_UNITS_1.
                                Variable = "MMComboBox3_var1",
                                Value = @"PRES",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox3_temp_units",
                                Value = @"0",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox3_pres_units",
                                Value = @"1",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox3_enth_units",
                                Value = @"0",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Vapor Fraction",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_Vapor_Fraction_1",
                        Value = "MMComboBox3_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Vapor Fraction: SPEC_1 = VFRAC with all flags 0, so none of
                                // frames 2, 3 or 4 has its flag set.
                                Variable = "MMComboBox3_var1",
                                Value = @"VFRAC",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox3_temp_units",
                                Value = @"0",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox3_pres_units",
                                Value = @"0",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox3_enth_units",
                                Value = @"0",
                            },
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Duty",
                        DisplayResourceKey = "Eflash_ViewModel__CxvMultiMapOption_Display_Duty_1",
                        Value = "MMComboBox3_MultiMapOption_4",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Duty: SPEC_1 = DUTY, flags 0, 0, 1; MMFrame4_state reads
                                // ENTH_UNITS_1.
                                Variable = "MMComboBox3_var1",
                                Value = @"DUTY",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox3_temp_units",
                                Value = @"0",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox3_pres_units",
                                Value = @"0",
                            },
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox3_enth_units",
                                Value = @"1",
                            },
                        },
                    },
                },
            });

        /// <summary>
        /// The accessor for the 'MMComboBox3_MultiMap' property
        /// </summary>
        public object MMComboBox3_MultiMap
        {
            // Read-only accessor for the first specification's kind selector, the last declaration
            // in the class.
            get
            {
                // Returns the inherited value for MMComboBox3_MultiMap_Property unchanged.
                return GetValue(MMComboBox3_MultiMap_Property);
            }
        }

        #endregion
    }
}

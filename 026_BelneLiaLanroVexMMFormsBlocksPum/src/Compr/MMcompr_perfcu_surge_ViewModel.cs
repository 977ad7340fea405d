/*
 * Declares a tab-page view model whose seven properties link on-screen controls to entries under
 * the @main data root, entirely through static declarations. Each static field passes a name, this
 * class as owner, and a property description to CxvPropertyDeclaration.Register, and keeps the
 * declaration it returns. The descriptions are of three kinds: two group-box states gated by the
 * same logical test, three plain variables bound to the SURGE_COEF1–3 inputs, and two multi-maps
 * that turn a combo-box choice into a unit code. Each read-only instance getter hands its matching
 * declaration to the inherited GetValue, so the class keeps no per-instance state of its own. C#
 * runs the static initializers before the type is first used, so every declaration exists before
 * any getter can read it.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Adds nothing to MMTabPageViewModel except the registrations and getters below. Every
    /// registration names this type as owner, and each registered name string equals the name of
    /// the getter that reads it, with the _Property suffix dropped. A new binding follows the same
    /// two steps: register a static declaration, then add a getter that passes that declaration to
    /// GetValue.
    /// </summary>
    public class MMcompr_perfcu_surge_ViewModel : MMTabPageViewModel {
        public static readonly CxvPropertyDeclaration MMFrame3_8_state_Property = CxvPropertyDeclaration.Register("MMFrame3_8_state", typeof(MMcompr_perfcu_surge_ViewModel), new CxvGroupBoxProperty {
            IsEnabledCondition = new CxvLogicalTest {
                DataPath = "@main.CC Nodes.CHCORR"
            }
        });

        /// <summary>
        /// Binds a text box to the third coefficient through a CxvVariableProperty whose only
        /// setting is its DataPath. The three coefficient bindings differ only in the registered
        /// name and the last path segment. In each of them, the digit after MMTextBox matches the
        /// digit in SURGE_COEF, which makes the box-to-input pairing easy to check.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMcompr_perfcu_surge_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.SURGE_COEF3"
        });

        /// <summary>
        /// Second coefficient binding, built the same way as the one above, with SURGE_COEF2 as the
        /// last path segment.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMcompr_perfcu_surge_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.SURGE_COEF2"
        });

        /// <summary>
        /// First coefficient binding. Together with the two above, this completes the set of three
        /// plain variable properties this view model declares.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMcompr_perfcu_surge_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.SURGE_COEF1"
        });

        /// <summary>
        /// Same CxvLogicalTest path as MMFrame3_8_state. Changing the condition on only one of the
        /// two frames would let their enabled states diverge for the same input.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame3_7_state_Property = CxvPropertyDeclaration.Register("MMFrame3_7_state", typeof(MMcompr_perfcu_surge_ViewModel), new CxvGroupBoxProperty {
            IsEnabledCondition = new CxvLogicalTest {
                DataPath = "@main.CC Nodes.CHCORR"
            }
        });

        /// <summary>
        /// Declares the unit combo box as a CxvMultiMapProperty. It has one variable and 39
        /// options, numbered 1 to 39 in their option ids. Each option carries display text, a
        /// resource key for that text, an option id, and a Values list. Every Values list holds
        /// exactly one CxvMultiMapValue that assigns an upper-case unit code to the single
        /// variable. The code is the display text in upper case, so "cum/hr" maps to CUM/HR and
        /// "MMcuft/day" to MMCUFT/DAY. A new option must follow the same shape, with a fresh _N id
        /// and its own resource key.
        /// </summary>
        public static readonly CxvPropertyDeclaration SAMMComboBox1_0_MultiMap_Property = CxvPropertyDeclaration.Register("SAMMComboBox1_0_MultiMap", typeof(MMcompr_perfcu_surge_ViewModel), new CxvMultiMapProperty {
            Variables = {
                new CxvMultiMapVariable {
                    // This name is the link between options and data. Each CxvMultiMapValue below
                    // refers to this string in its Variable field, and this entry ties that name
                    // to the DataPath @main.Input.SURGE_UNITS. The name and every Variable
                    // reference must match exactly for a choice to reach that path.
                    Name = "SAMMComboBox1_0_var1",
                    DataPath = "@main.Input.SURGE_UNITS"
                }},
            Options = {
                new CxvMultiMapOption {
                    // Worked example of the option pattern. The resource key is the class name,
                    // then __CxvMultiMapOption_Display_, then the display text with '/' replaced
                    // by '_', giving ..._Display_cum_sec. The id is the combo's name followed by
                    // _MultiMapOption_1. The single value assigns CUM/SEC to SAMMComboBox1_0_var1.
                    // Option 31 shows the same display text as option 15, so its key ends in an
                    // extra _1 to stay distinct from option 15's key.
                    Display = "cum/sec",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cum_sec",
                    Value = "SAMMComboBox1_0_MultiMapOption_1",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "CUM/SEC" }}
                },
                new CxvMultiMapOption {
                    Display = "cuft/hr",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cuft_hr",
                    Value = "SAMMComboBox1_0_MultiMapOption_2",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "CUFT/HR" }}
                },
                new CxvMultiMapOption {
                    Display = "l/min",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_l_min",
                    Value = "SAMMComboBox1_0_MultiMapOption_3",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "L/MIN" }}
                },
                new CxvMultiMapOption {
                    Display = "gal/min",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_gal_min",
                    Value = "SAMMComboBox1_0_MultiMapOption_4",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "GAL/MIN" }}
                },
                new CxvMultiMapOption {
                    Display = "gal/hr",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_gal_hr",
                    Value = "SAMMComboBox1_0_MultiMapOption_5",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "GAL/HR" }}
                },
                new CxvMultiMapOption {
                    Display = "bbl/day",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_bbl_day",
                    Value = "SAMMComboBox1_0_MultiMapOption_6",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "BBL/DAY" }}
                },
                new CxvMultiMapOption {
                    Display = "cum/hr",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cum_hr",
                    Value = "SAMMComboBox1_0_MultiMapOption_7",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "CUM/HR" }}
                },
                new CxvMultiMapOption {
                    Display = "cuft/min",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cuft_min",
                    Value = "SAMMComboBox1_0_MultiMapOption_8",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "CUFT/MIN" }}
                },
                new CxvMultiMapOption {
                    Display = "bbl/hr",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_bbl_hr",
                    Value = "SAMMComboBox1_0_MultiMapOption_9",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "BBL/HR" }}
                },
                new CxvMultiMapOption {
                    Display = "cuft/sec",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cuft_sec",
                    Value = "SAMMComboBox1_0_MultiMapOption_10",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "CUFT/SEC" }}
                },
                new CxvMultiMapOption {
                    Display = "cum/day",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cum_day",
                    Value = "SAMMComboBox1_0_MultiMapOption_11",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "CUM/DAY" }}
                },
                new CxvMultiMapOption {
                    Display = "cum/year",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cum_year",
                    Value = "SAMMComboBox1_0_MultiMapOption_12",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "CUM/YEAR" }}
                },
                new CxvMultiMapOption {
                    Display = "l/hr",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_l_hr",
                    Value = "SAMMComboBox1_0_MultiMapOption_13",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "L/HR" }}
                },
                new CxvMultiMapOption {
                    Display = "kbbl/day",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_kbbl_day",
                    Value = "SAMMComboBox1_0_MultiMapOption_14",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "KBBL/DAY" }}
                },
                new CxvMultiMapOption {
                    Display = "MMcuft/hr",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMcuft_hr",
                    Value = "SAMMComboBox1_0_MultiMapOption_15",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "MMCUFT/HR" }}
                },
                new CxvMultiMapOption {
                    Display = "MMcuft/day",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMcuft_day",
                    Value = "SAMMComboBox1_0_MultiMapOption_16",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "MMCUFT/DAY" }}
                },
                new CxvMultiMapOption {
                    Display = "Mcuft/day",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mcuft_day",
                    Value = "SAMMComboBox1_0_MultiMapOption_17",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "MCUFT/DAY" }}
                },
                new CxvMultiMapOption {
                    Display = "l/sec",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_l_sec",
                    Value = "SAMMComboBox1_0_MultiMapOption_18",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "L/SEC" }}
                },
                new CxvMultiMapOption {
                    Display = "l/day",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_l_day",
                    Value = "SAMMComboBox1_0_MultiMapOption_19",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "L/DAY" }}
                },
                new CxvMultiMapOption {
                    Display = "cum/min",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cum_min",
                    Value = "SAMMComboBox1_0_MultiMapOption_20",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "CUM/MIN" }}
                },
                new CxvMultiMapOption {
                    Display = "kcum/sec",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_kcum_sec",
                    Value = "SAMMComboBox1_0_MultiMapOption_21",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "KCUM/SEC" }}
                },
                new CxvMultiMapOption {
                    Display = "kcum/hr",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_kcum_hr",
                    Value = "SAMMComboBox1_0_MultiMapOption_22",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "KCUM/HR" }}
                },
                new CxvMultiMapOption {
                    Display = "kcum/day",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_kcum_day",
                    Value = "SAMMComboBox1_0_MultiMapOption_23",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "KCUM/DAY" }}
                },
                new CxvMultiMapOption {
                    Display = "Mcum/hr",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mcum_hr",
                    Value = "SAMMComboBox1_0_MultiMapOption_24",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "MCUM/HR" }}
                },
                new CxvMultiMapOption {
                    Display = "Mcum/day",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mcum_day",
                    Value = "SAMMComboBox1_0_MultiMapOption_25",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "MCUM/DAY" }}
                },
                new CxvMultiMapOption {
                    Display = "Mcum/sec",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mcum_sec",
                    Value = "SAMMComboBox1_0_MultiMapOption_26",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "MCUM/SEC" }}
                },
                new CxvMultiMapOption {
                    Display = "ACFM",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_ACFM",
                    Value = "SAMMComboBox1_0_MultiMapOption_27",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "ACFM" }}
                },
                new CxvMultiMapOption {
                    Display = "cuft/day",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_cuft_day",
                    Value = "SAMMComboBox1_0_MultiMapOption_28",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "CUFT/DAY" }}
                },
                new CxvMultiMapOption {
                    Display = "Mcuft/min",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mcuft_min",
                    Value = "SAMMComboBox1_0_MultiMapOption_29",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "MCUFT/MIN" }}
                },
                new CxvMultiMapOption {
                    Display = "Mcuft/hr",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mcuft_hr",
                    Value = "SAMMComboBox1_0_MultiMapOption_30",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "MCUFT/HR" }}
                },
                new CxvMultiMapOption {
                    Display = "MMcuft/hr",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMcuft_hr_1",
                    Value = "SAMMComboBox1_0_MultiMapOption_31",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "MMCUFT/HR" }}
                },
                new CxvMultiMapOption {
                    Display = "Mgal/min",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mgal_min",
                    Value = "SAMMComboBox1_0_MultiMapOption_32",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "MGAL/MIN" }}
                },
                new CxvMultiMapOption {
                    Display = "MMgal/min",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMgal_min",
                    Value = "SAMMComboBox1_0_MultiMapOption_33",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "MMGAL/MIN" }}
                },
                new CxvMultiMapOption {
                    Display = "Mgal/hr",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mgal_hr",
                    Value = "SAMMComboBox1_0_MultiMapOption_34",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "MGAL/HR" }}
                },
                new CxvMultiMapOption {
                    Display = "MMgal/hr",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMgal_hr",
                    Value = "SAMMComboBox1_0_MultiMapOption_35",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "MMGAL/HR" }}
                },
                new CxvMultiMapOption {
                    Display = "Mbbl/hr",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mbbl_hr",
                    Value = "SAMMComboBox1_0_MultiMapOption_36",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "MBBL/HR" }}
                },
                new CxvMultiMapOption {
                    Display = "MMbbl/hr",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMbbl_hr",
                    Value = "SAMMComboBox1_0_MultiMapOption_37",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "MMBBL/HR" }}
                },
                new CxvMultiMapOption {
                    Display = "Mbbl/day",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Mbbl_day",
                    Value = "SAMMComboBox1_0_MultiMapOption_38",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "MBBL/DAY" }}
                },
                new CxvMultiMapOption {
                    Display = "MMbbl/day",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMbbl_day",
                    Value = "SAMMComboBox1_0_MultiMapOption_39",
                    Values = {
                        new CxvMultiMapValue { Variable = "SAMMComboBox1_0_var1", Value = "MMBBL/DAY" }}
                }}
        });

        public static readonly CxvPropertyDeclaration MMComboBox3_7_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_7_MultiMap", typeof(MMcompr_perfcu_surge_ViewModel), new CxvMultiMapProperty {
            Variables = {
                new CxvMultiMapVariable {
                    // Every Values entry in the seven options below refers to this variable name.
                    // Renaming it means changing all seven Variable strings as well.
                    Name = "MMComboBox3_7_var1",
                    DataPath = "@main.Input.SG_SP_UNIT"
                }},
            Options = {
                new CxvMultiMapOption {
                    // First option of the seven. The key ends in _Hz, the id is
                    // MMComboBox3_7_MultiMapOption_1, and the code written for the variable is HZ.
                    // The remaining options continue the numbering to _7, which ends with rph
                    // mapped to RPH.
                    Display = "Hz",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_Hz",
                    Value = "MMComboBox3_7_MultiMapOption_1",
                    Values = {
                        new CxvMultiMapValue { Variable = "MMComboBox3_7_var1", Value = "HZ" }}
                },
                new CxvMultiMapOption {
                    Display = "rpm",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_rpm",
                    Value = "MMComboBox3_7_MultiMapOption_2",
                    Values = {
                        new CxvMultiMapValue { Variable = "MMComboBox3_7_var1", Value = "RPM" }}
                },
                new CxvMultiMapOption {
                    Display = "rad/sec",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_rad_sec",
                    Value = "MMComboBox3_7_MultiMapOption_3",
                    Values = {
                        new CxvMultiMapValue { Variable = "MMComboBox3_7_var1", Value = "RAD/SEC" }}
                },
                new CxvMultiMapOption {
                    Display = "rps",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_rps",
                    Value = "MMComboBox3_7_MultiMapOption_4",
                    Values = {
                        new CxvMultiMapValue { Variable = "MMComboBox3_7_var1", Value = "RPS" }}
                },
                new CxvMultiMapOption {
                    Display = "krpm",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_krpm",
                    Value = "MMComboBox3_7_MultiMapOption_5",
                    Values = {
                        new CxvMultiMapValue { Variable = "MMComboBox3_7_var1", Value = "KRPM" }}
                },
                new CxvMultiMapOption {
                    Display = "MMrpm",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_MMrpm",
                    Value = "MMComboBox3_7_MultiMapOption_6",
                    Values = {
                        new CxvMultiMapValue { Variable = "MMComboBox3_7_var1", Value = "MMRPM" }}
                },
                new CxvMultiMapOption {
                    Display = "rph",
                    DisplayResourceKey = "MMcompr_perfcu_surge_ViewModel__CxvMultiMapOption_Display_rph",
                    Value = "MMComboBox3_7_MultiMapOption_7",
                    Values = {
                        new CxvMultiMapValue { Variable = "MMComboBox3_7_var1", Value = "RPH" }}
                }}
        });

        /// <summary>
        /// The constructor takes no arguments and contains no statements. All configuration lives
        /// in the static declarations, so a new instance only goes through whatever the
        /// MMTabPageViewModel constructor does.
        /// </summary>
        public MMcompr_perfcu_surge_ViewModel() {
        }

        /// <summary>
        /// This getter and the six after it have no setter and return object. They pass the
        /// matching static declaration to the inherited GetValue and return its result unchanged,
        /// so any conversion happens outside this class.
        /// </summary>
        public object MMFrame3_8_state {
            get {
                // Passing a different class's declaration here would break the pairing convention
                // described above, because every declaration in this file is registered with this
                // type as owner.
                return this.GetValue(MMFrame3_8_state_Property);
            }
        }

        /// <summary>
        /// Returns the GetValue result for the third-coefficient declaration; no validation or
        /// parsing happens here.
        /// </summary>
        public object MMTextBox3_var1 {
            get {
                return this.GetValue(MMTextBox3_var1_Property);
            }
        }

        /// <summary>
        /// Returns the GetValue result for the second-coefficient declaration, in the same way.
        /// </summary>
        public object MMTextBox2_var1 {
            get {
                return this.GetValue(MMTextBox2_var1_Property);
            }
        }

        /// <summary>
        /// Returns the GetValue result for the first-coefficient declaration, in the same way.
        /// </summary>
        public object MMTextBox1_var1 {
            get {
                return this.GetValue(MMTextBox1_var1_Property);
            }
        }

        /// <summary>
        /// Returns the GetValue result for the frame state whose declaration shares its test path
        /// with MMFrame3_8_state.
        /// </summary>
        public object MMFrame3_7_state {
            get {
                return this.GetValue(MMFrame3_7_state_Property);
            }
        }

        /// <summary>
        /// Returns the GetValue result for the 39-option unit multi-map declaration. How that
        /// result relates to the selected option id or the stored code depends on GetValue, not on
        /// this class.
        /// </summary>
        public object SAMMComboBox1_0_MultiMap {
            get {
                return this.GetValue(SAMMComboBox1_0_MultiMap_Property);
            }
        }

        /// <summary>
        /// Last getter; it reads the seven-option speed-unit multi-map declaration, with the same
        /// caveat as the getter above.
        /// </summary>
        public object MMComboBox3_7_MultiMap {
            get {
                return this.GetValue(MMComboBox3_7_MultiMap_Property);
            }
        }
    }
}

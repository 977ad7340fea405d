/*
 * Exposes values from the "@main.Output" data branch to a results tab page, as a view model
 * derived from MMTabPageViewModel. Each value is declared once as a static CxvPropertyDeclaration
 * registered against this class. A matching read-only getter passes that declaration to the base
 * class's GetValue, so the declaration, not the getter, decides which data is read. Twelve
 * declarations bind one name straight to one output path. The other two, MMComboBox2_MultiMap and
 * MMComboBox1_MultiMap, map a list of display options onto numeric codes of a single output
 * variable. The class holds no instance state of its own and declares no setters.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using static BelneLia.LanroVex.Localization.Properties.Resources;
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
    /// <summary>
    /// The view model class.
    /// </summary>
    public class MMCompr_Results_Summar_ViewModel : MMTabPageViewModel
    {
        #region CxvPropertyDeclaration

        /// <summary>
        /// CxvPropertyDeclaration for the MMLBUText8_display control. (view: MMCompr_Results_Summar.xaml)
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_display_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText8_display),
            typeof(MMCompr_Results_Summar_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Output.POWER_LOSS"});

        /// <summary>
        /// CxvPropertyDeclaration for the MMTextBox1_var1 control. (view: MMCompr_Results_Summar.xaml)
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMTextBox1_var1),
            typeof(MMCompr_Results_Summar_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Output.EPC"});

        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(
            nameof(MMComboBox2_MultiMap),
            typeof(MMCompr_Results_Summar_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable {Name = "MMComboBox2_var1", DataPath = "@main.Output.KODE"},
                },
                Options =
                {
                    new CxvMultiMapOption {Display = "Vapor phase calculation", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Vapor_phase_calculation), Value = "MMComboBox2_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "0"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Vapor phase calculation, PQ spec\'d", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Vapor_phase_calculation__PQ_spec_d), Value = "MMComboBox2_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "1"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Vapor phase calculation, PT spec\'d", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Vapor_phase_calculation__PT_spec_d), Value = "MMComboBox2_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "2"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Liquid phase calculation", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Liquid_phase_calculation), Value = "MMComboBox2_MultiMapOption_4",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "3"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Liquid phase calculation, PQ spec\'d", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Liquid_phase_calculation__PQ_spec_d), Value = "MMComboBox2_MultiMapOption_5",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "4"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Liquid phase calculation, PT spec\'d", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Liquid_phase_calculation__PT_spec_d), Value = "MMComboBox2_MultiMapOption_6",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "5"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Solid phase calculation", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Solid_phase_calculation), Value = "MMComboBox2_MultiMapOption_7",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "6"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Solid phase calculation, PQ spec\'d", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Solid_phase_calculation__PQ_spec_d), Value = "MMComboBox2_MultiMapOption_8",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "7"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Solid phase calculation, PT spec\'d", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Solid_phase_calculation__PT_spec_d), Value = "MMComboBox2_MultiMapOption_9",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "8"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Two phase calculation", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Two_phase_calculation), Value = "MMComboBox2_MultiMapOption_10",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "9"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Two phase calculation, PQ spec\'d", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Two_phase_calculation__PQ_spec_d), Value = "MMComboBox2_MultiMapOption_11",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "10"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Two phase calculation, TP spec\'d", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Two_phase_calculation__TP_spec_d), Value = "MMComboBox2_MultiMapOption_12",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "11"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Two phase calculation, PV spec\'d", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Two_phase_calculation__PV_spec_d), Value = "MMComboBox2_MultiMapOption_13",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "12"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Two phase calculation, TQ spec\'d", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Two_phase_calculation__TQ_spec_d), Value = "MMComboBox2_MultiMapOption_14",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "13"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Two phase calculation, TV spec\'d", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Two_phase_calculation__TV_spec_d), Value = "MMComboBox2_MultiMapOption_15",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "14"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Three phase calculation", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Three_phase_calculation), Value = "MMComboBox2_MultiMapOption_16",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "15"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Three phase calculation, PQ spec\'d", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Three_phase_calculation__PQ_spec_d), Value = "MMComboBox2_MultiMapOption_17",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "16"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Three phase calculation, TP spec\'d", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Three_phase_calculation__TP_spec_d), Value = "MMComboBox2_MultiMapOption_18",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "17"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Three phase calculation, PV spec\'d", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Three_phase_calculation__PV_spec_d), Value = "MMComboBox2_MultiMapOption_19",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "18"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Three phase calculation, TQ spec\'d", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Three_phase_calculation__TQ_spec_d), Value = "MMComboBox2_MultiMapOption_20",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "19"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Three phase calculation", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Three_phase_calculation_1), Value = "MMComboBox2_MultiMapOption_21",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox2_var1", Value = "20"},
                        }
                    },
                },
            });

        public static readonly CxvPropertyDeclaration MMLBUText5_display_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText5_display),
            typeof(MMCompr_Results_Summar_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Output.BRAKE_POWER"});

        public static readonly CxvPropertyDeclaration MMLBUText4_display_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText4_display),
            typeof(MMCompr_Results_Summar_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Output.WNET"});

        public static readonly CxvPropertyDeclaration MMLBUText3_display_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText3_display),
            typeof(MMCompr_Results_Summar_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Output.IND_POWER"});

        public static readonly CxvPropertyDeclaration MMLBUText2_display_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText2_display),
            typeof(MMCompr_Results_Summar_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Output.DIS"});

        public static readonly CxvPropertyDeclaration MMTextBox24_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMTextBox24_var1),
            typeof(MMCompr_Results_Summar_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Output.EFF_MECH"});

        public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMTextBox8_var1),
            typeof(MMCompr_Results_Summar_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Output.EV"});

        public static readonly CxvPropertyDeclaration MMTextBox15_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMTextBox15_var1),
            typeof(MMCompr_Results_Summar_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Output.B_VFRAC"});

        public static readonly CxvPropertyDeclaration MMLBUText1_display_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText1_display),
            typeof(MMCompr_Results_Summar_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Output.TOC"});

        public static readonly CxvPropertyDeclaration MMLBUText6_display_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText6_display),
            typeof(MMCompr_Results_Summar_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Output.TOS"});

        public static readonly CxvPropertyDeclaration MMLBUText7_display_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText7_display),
            typeof(MMCompr_Results_Summar_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Output.POC"});

        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
            nameof(MMComboBox1_MultiMap),
            typeof(MMCompr_Results_Summar_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable {Name = "MMComboBox1_var1", DataPath = "@main.Output.COMPTYPE"},
                },
                Options =
                {
                    new CxvMultiMapOption {Display = "",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox1_var1", Value = "0"},
                        }
                    },
                    new CxvMultiMapOption {Display = "GPSA Polytropic", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_GPSA_Polytropic), Value = "MMComboBox1_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox1_var1", Value = "1"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Positive Displacement", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Positive_Displacement), Value = "MMComboBox1_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox1_var1", Value = "2"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Isentropic Turbine", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Isentropic_Turbine), Value = "MMComboBox1_MultiMapOption_4",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox1_var1", Value = "3"},
                        }
                    },
                    new CxvMultiMapOption {Display = "Isentropic Compressor", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_Isentropic_Compressor), Value = "MMComboBox1_MultiMapOption_5",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox1_var1", Value = "4"},
                        }
                    },
                    new CxvMultiMapOption {Display = "ASME polytropic", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_ASME_polytropic), Value = "MMComboBox1_MultiMapOption_6",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox1_var1", Value = "5"},
                        }
                    },
                    new CxvMultiMapOption {Display = "GPSA polytropic", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_GPSA_Polytropic_1), Value = "MMComboBox1_MultiMapOption_7",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox1_var1", Value = "6"},
                        }
                    },
                    new CxvMultiMapOption {Display = "ASME isentropic", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_ASME_isentropic), Value = "MMComboBox1_MultiMapOption_8",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox1_var1", Value = "7"},
                        }
                    },
                    new CxvMultiMapOption {Display = "GPSA isentropic", DisplayResourceKey = nameof (MMCompr_Results_Summar_ViewModel__CxvMultiMapOption_Display_GPSA_isentropic), Value = "MMComboBox1_MultiMapOption_9",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox1_var1", Value = "8"},
                        }
                    },
                },
            });
        #endregion CxvPropertyDeclaration

        #region Properties

        /// <summary>
        /// Gets MMLBUText8_display
        /// </summary>
        public object MMLBUText8_display { get { return GetValue(MMLBUText8_display_Property); } }

        /// <summary>
        /// Gets MMTextBox1_var1
        /// </summary>
        public object MMTextBox1_var1 { get { return GetValue(MMTextBox1_var1_Property); } }

        /// <summary>
        /// Returns what GetValue yields for the MMComboBox2 multi-map declaration, typed only as
        /// object. The getter contains no mapping between option and code; that mapping is held
        /// entirely in the static declaration passed to GetValue.
        /// </summary>
        public object MMComboBox2_MultiMap { get { return GetValue(MMComboBox2_MultiMap_Property); } }

        /// <summary>
        /// Reads MMLBUText5_display through its own declaration. Each getter must pass the field
        /// registered under its own name: if it passed another field's declaration, it would return
        /// the value from the wrong output path.
        /// </summary>
        public object MMLBUText5_display { get { return GetValue(MMLBUText5_display_Property); } }

        /// <summary>
        /// Reads MMLBUText4_display through GetValue. With no setter declared, this class offers no
        /// way to assign the value through the property.
        /// </summary>
        public object MMLBUText4_display { get { return GetValue(MMLBUText4_display_Property); } }

        /// <summary>
        /// Reads MMLBUText3_display via its registered declaration and returns the result as
        /// object, with no conversion in the getter.
        /// </summary>
        public object MMLBUText3_display { get { return GetValue(MMLBUText3_display_Property); } }

        /// <summary>
        /// Reads MMLBUText2_display via its registered declaration, returned as object.
        /// </summary>
        public object MMLBUText2_display { get { return GetValue(MMLBUText2_display_Property); } }

        /// <summary>
        /// Reads MMTextBox24_var1. The _var1 getters follow the same read-only GetValue pattern as
        /// the _display ones.
        /// </summary>
        public object MMTextBox24_var1 { get { return GetValue(MMTextBox24_var1_Property); } }

        /// <summary>
        /// Reads MMTextBox8_var1 via its registered declaration, returned as object.
        /// </summary>
        public object MMTextBox8_var1 { get { return GetValue(MMTextBox8_var1_Property); } }

        /// <summary>
        /// Reads MMTextBox15_var1 via its registered declaration, returned as object.
        /// </summary>
        public object MMTextBox15_var1 { get { return GetValue(MMTextBox15_var1_Property); } }

        /// <summary>
        /// Reads MMLBUText1_display via its registered declaration, returned as object.
        /// </summary>
        public object MMLBUText1_display { get { return GetValue(MMLBUText1_display_Property); } }

        /// <summary>
        /// Reads MMLBUText6_display via its registered declaration, returned as object.
        /// </summary>
        public object MMLBUText6_display { get { return GetValue(MMLBUText6_display_Property); } }

        /// <summary>
        /// Reads MMLBUText7_display via its registered declaration, returned as object.
        /// </summary>
        public object MMLBUText7_display { get { return GetValue(MMLBUText7_display_Property); } }

        /// <summary>
        /// Returns what GetValue yields for the MMComboBox1 multi-map declaration. As with
        /// MMComboBox2_MultiMap, the option list and codes live in the static declaration, so
        /// adding or changing an option there needs no change to this getter.
        /// </summary>
        public object MMComboBox1_MultiMap { get { return GetValue(MMComboBox1_MultiMap_Property); } }
        #endregion Properties
    }
}

/*
 * Binds the controls of a tab page to input data paths. The view model registers one static
 * declaration per control, and each declaration names a path under @main.Input. Some declarations
 * also carry an enable condition read from a path under @main.CC Nodes. The combo boxes and the
 * option group use multi-map declarations, which pair each listed option with the string stored
 * for its variable, and the check boxes map their two states to "YES" and "NO". Each public
 * property forwards to GetValue with its declaration, and the page class names this view model
 * type in its constructor before InitializeComponent runs.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{

    /// <summary>
    /// View model class for the Compr main tab page model.
    /// </summary>
    public class MMcompr_setup_calc_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Declaration for MMLBUText1_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText1_var1", typeof(MMcompr_setup_calc_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.DEWPOINT_TOL"
            }
        );

        /// <summary>
        /// Declaration for MMComboBox2_MultiMap property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox2_MultiMap", typeof(MMcompr_setup_calc_ViewModel), new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable ()
                    {
                        // This multi-map has one variable, MMComboBox2_var1, tied to
                        // @main.Input.DEWPOINT_CHK. Every option below refers back to it by this
                        // exact name in its Variable string, so renaming the variable here means
                        // changing each option's entry as well.
                        Name = "MMComboBox2_var1", DataPath = "@main.Input.DEWPOINT_CHK"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption ()
                    {
                        // Four options follow: None, Information, Warning and Error. Each carries
                        // literal display text, a resource key for localized text, an option
                        // identifier used within the map, and the string that goes with
                        // MMComboBox2_var1.
                        Display = "None",
                        DisplayResourceKey = "MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_None",
                        Value = "MMComboBox2_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue ()
                            {
                                // The None option pairs identifier MMComboBox2_MultiMapOption_1
                                // with the string "NONE". The stored strings are upper case, while
                                // the display text is mixed case.
                                Variable = "MMComboBox2_var1", Value = "NONE"
                            }
                        }
                    },
                    new CxvMultiMapOption ()
                    {
                        Display = "Information",
                        DisplayResourceKey = "MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Information",
                        Value = "MMComboBox2_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue ()
                            {
                                // Information pairs with "INFORMATION". The option identifiers are
                                // numbered 1 to 4 in list order.
                                Variable = "MMComboBox2_var1", Value = "INFORMATION"
                            }
                        }
                    },
                    new CxvMultiMapOption ()
                    {
                        Display = "Warning",
                        DisplayResourceKey = "MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Warning",
                        Value = "MMComboBox2_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue ()
                            {
                                // Warning pairs identifier MMComboBox2_MultiMapOption_3 with
                                // "WARNING".
                                Variable = "MMComboBox2_var1", Value = "WARNING"
                            }
                        }
                    },
                    new CxvMultiMapOption ()
                    {
                        Display = "Error",
                        DisplayResourceKey = "MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Error",
                        Value = "MMComboBox2_MultiMapOption_4",
                        Values =
                        {
                            new CxvMultiMapValue ()
                            {
                                // Error pairs with "ERROR". Neither this multi-map nor any of its
                                // options sets an IsEnabledCondition, unlike the option group
                                // further down.
                                Variable = "MMComboBox2_var1", Value = "ERROR"
                            }
                        }
                    }
                }
            }
        );

        /// <summary>
        /// Declaration for MMComboBox1_MultiMap property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox1_MultiMap", typeof(MMcompr_setup_calc_ViewModel), new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable ()
                    {
                        // MMComboBox1_var1 is tied to @main.Input.CPR_METHOD. Like MMComboBox2,
                        // this map has no enable condition, but it lists two options instead of
                        // four.
                        Name = "MMComboBox1_var1", DataPath = "@main.Input.CPR_METHOD"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption ()
                    {
                        // Rigorous is option 1, and its entry pairs it with the string "RIGOROUS"
                        // for MMComboBox1_var1.
                        Display = "Rigorous",
                        DisplayResourceKey = "MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Rigorous",
                        Value = "MMComboBox1_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue ()
                            {
                                Variable = "MMComboBox1_var1", Value = "RIGOROUS"
                            }
                        }
                    },
                    new CxvMultiMapOption ()
                    {
                        Display = "Approximate",
                        DisplayResourceKey = "MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Approximate",
                        Value = "MMComboBox1_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue ()
                            {
                                // Approximate pairs with "APPROXIMATE". Its identifier,
                                // MMComboBox1_MultiMapOption_2, carries the control's own prefix,
                                // so it differs from the MMComboBox2 identifiers above even where
                                // the option numbers match.
                                Variable = "MMComboBox1_var1", Value = "APPROXIMATE"
                            }
                        }
                    }
                }
            }
        );

        /// <summary>
        /// Declaration for MMFrame6_state property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame6_state_Property = CxvPropertyDeclaration.Register(
            "MMFrame6_state", typeof(MMcompr_setup_calc_ViewModel), new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CLFR"
                }
            }
        );

        /// <summary>
        /// Declaration for MMLBUTText8_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUTText8_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUTText8_var1", typeof(MMcompr_setup_calc_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.CLFR", IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CLFR"
                }
            }
        );

        /// <summary>
        /// Declaration for MMLBUText6_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText6_var1", typeof(MMcompr_setup_calc_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.SUCT_NOZ_DIA"
            }
        );

        /// <summary>
        /// Declaration for MMLBUText7_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText7_var1", typeof(MMcompr_setup_calc_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.SUCT_K_FACT"
            }
        );

        /// <summary>
        /// Declaration for MMOptionGroup4_MultiMap property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup4_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMOptionGroup4_MultiMap", typeof(MMcompr_setup_calc_ViewModel), new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable ()
                    {
                        // The option group variable is tied to @main.Input.GPSA_BASIS. Unlike the
                        // two combo boxes, this multi-map also sets an IsEnabledCondition, read
                        // from @main.CC Nodes.GPSA and placed after the option list.
                        Name = "MMOptionGroup4_var1", DataPath = "@main.Input.GPSA_BASIS"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption ()
                    {
                        // The display text here is a full phrase. The resource key repeats that
                        // phrase with spaces turned into underscores after the common
                        // MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_ prefix.
                        Display = "Calculate at suction conditions",
                        DisplayResourceKey = "MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Calculate_at_suction_conditions",
                        Value = "MMOptionGroup4_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue ()
                            {
                                // The suction option pairs with the string "SUCTION" for
                                // MMOptionGroup4_var1.
                                Variable = "MMOptionGroup4_var1", Value = "SUCTION"
                            }
                        }
                    },
                    new CxvMultiMapOption ()
                    {
                        Display = "Calculate at average conditions",
                        DisplayResourceKey = "MMcompr_setup_calc_ViewModel__CxvMultiMapOption_Display_Calculate_at_average_conditions",
                        Value = "MMOptionGroup4_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue ()
                            {
                                // The average option pairs with "AVERAGE". With only these two
                                // entries, the group lists no option for any other string at
                                // GPSA_BASIS.
                                Variable = "MMOptionGroup4_var1", Value = "AVERAGE"
                            }
                        }
                    }
                },
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.GPSA"
                }
            }
        );

        /// <summary>
        /// Declaration for MMFrame2_state property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register(
            "MMFrame2_state", typeof(MMcompr_setup_calc_ViewModel), new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.OPTI"
                }
            }
        );

        /// <summary>
        /// Declaration for MMCheckBox1_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register(
            "MMCheckBox1_var1", typeof(MMcompr_setup_calc_ViewModel), new CxvBooleanProperty()
            {
                DataPath = "@main.Input.CALC_SPEED", TrueValue = "YES", FalseValue = "NO"
            }
        );

        /// <summary>
        /// Declaration for MMCheckBox2_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register(
            "MMCheckBox2_var1", typeof(MMcompr_setup_calc_ViewModel), new CxvBooleanProperty()
            {
                DataPath = "@main.Input.SPEC_TEMP", TrueValue = "YES", FalseValue = "NO", IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.SYS2"
                }
            }
        );

        /// <summary>
        /// Declaration for MMLBUText5_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText5_var1", typeof(MMcompr_setup_calc_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.TEMP", IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.TEMP1"
                }
            }
        );

        #region Constructors

        /// <summary>
        /// Constructor for MMcompr_setup_calc_ViewModel
        /// </summary>
        public MMcompr_setup_calc_ViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Property - MMLBUText1_var1
        /// </summary>
        public object MMLBUText1_var1
        {
            // There is no setter. The getter returns whatever GetValue yields for the declaration
            // bound to @main.Input.DEWPOINT_TOL, typed as object.
            get
            {
                return GetValue(MMLBUText1_var1_Property);
            }
        }

        /// <summary>
        /// Property - MMComboBox2_MultiMap
        /// </summary>
        public object MMComboBox2_MultiMap
        {
            // This returns the value GetValue builds for the MMComboBox2 multi-map declaration.
            // Because it is typed as object, its shape depends on what the base class produces for
            // a CxvMultiMapProperty.
            get
            {
                return GetValue(MMComboBox2_MultiMap_Property);
            }
        }

        /// <summary>
        /// Property - MMComboBox1_MultiMap
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            // This reads the CPR_METHOD multi-map through its declaration. Like every getter here,
            // it does no work beyond GetValue.
            get
            {
                return GetValue(MMComboBox1_MultiMap_Property);
            }
        }

        /// <summary>
        /// Property - MMFrame6_state
        /// </summary>
        public object MMFrame6_state
        {
            // The group box declaration behind MMFrame6_state has only one setting, the enable
            // condition at @main.CC Nodes.CLFR. MMLBUTText8_var1 uses the same condition path, so
            // the frame and that field are governed by one condition.
            get
            {
                return GetValue(MMFrame6_state_Property);
            }
        }

        /// <summary>
        /// Property - MMLBUTText8_var1
        /// </summary>
        public object MMLBUTText8_var1
        {
            // The string registered for this declaration is "MMLBUTText8_var1", the same as the
            // property name. The getter reads @main.Input.CLFR through that declaration, and the
            // field is enabled by the CLFR node.
            get
            {
                return GetValue(MMLBUTText8_var1_Property);
            }
        }

        /// <summary>
        /// Property - MMLBUText6_var1
        /// </summary>
        public object MMLBUText6_var1
        {
            // This field is bound to @main.Input.SUCT_NOZ_DIA and has no enable condition, so
            // nothing in its declaration ties it to a CC Nodes path.
            get
            {
                return GetValue(MMLBUText6_var1_Property);
            }
        }

        /// <summary>
        /// Property - MMLBUText7_var1
        /// </summary>
        public object MMLBUText7_var1
        {
            // This field is bound to @main.Input.SUCT_K_FACT. Like the field above, it carries no
            // enable condition.
            get
            {
                return GetValue(MMLBUText7_var1_Property);
            }
        }

        /// <summary>
        /// Property - MMOptionGroup4_MultiMap
        /// </summary>
        public object MMOptionGroup4_MultiMap
        {
            // The option group value comes from a declaration that combines the GPSA_BASIS option
            // map with the GPSA enable condition.
            get
            {
                return GetValue(MMOptionGroup4_MultiMap_Property);
            }
        }

        /// <summary>
        /// Property - MMFrame2_state
        /// </summary>
        public object MMFrame2_state
        {
            // MMFrame2_state is enabled by @main.CC Nodes.OPTI. No other declaration in this view
            // model uses that path.
            get
            {
                return GetValue(MMFrame2_state_Property);
            }
        }

        /// <summary>
        /// Property - MMCheckBox1_var1
        /// </summary>
        public object MMCheckBox1_var1
        {
            // The declaration behind this getter maps the stored strings "YES" and "NO" at
            // @main.Input.CALC_SPEED to the check box's two states. It has no enable condition.
            get
            {
                return GetValue(MMCheckBox1_var1_Property);
            }
        }

        /// <summary>
        /// Property - MMCheckBox2_var1
        /// </summary>
        public object MMCheckBox2_var1
        {
            // This check box uses the same "YES" and "NO" mapping at @main.Input.SPEC_TEMP, and
            // its declaration adds an enable condition read from @main.CC Nodes.SYS2.
            get
            {
                return GetValue(MMCheckBox2_var1_Property);
            }
        }

        /// <summary>
        /// Property - MMLBUText5_var1
        /// </summary>
        public object MMLBUText5_var1
        {
            // This field reads @main.Input.TEMP and is enabled by @main.CC Nodes.TEMP1. That
            // condition path differs from the SYS2 path of MMCheckBox2, so each is governed by its
            // own condition.
            get
            {
                return GetValue(MMLBUText5_var1_Property);
            }
        }

        #endregion

    }

    /// <summary>
    /// Interaction logic for MMcompr_setup_calc.xaml
    /// </summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMCompr.MMcompr_setup_calc")]
    public partial class MMcompr_setup_calc : MMTabPage
    {

        #region Constructors

        /// <summary>
        /// Constructor for MMcompr_setup_calc.
        /// </summary>
        public MMcompr_setup_calc()
        {
            // The class carries the COM ProgId "MMCompr.MMcompr_setup_calc". ViewModelType is
            // assigned first, so the view model type is already set when InitializeComponent runs
            // on the next line.
            this.ViewModelType = typeof(MMcompr_setup_calc_ViewModel);
            // In a XAML partial class, InitializeComponent is the generated method that loads the
            // markup from MMcompr_setup_calc.xaml for this page.
            InitializeComponent();
        }

        #endregion
    }
}

#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    ///     Represents view model of Heat transfer coef. MMTabPage
    /// </summary>
    public class MMHeatx_setup_filmc_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// These fields are readonly and are assigned only in the static constructor, which runs
        /// before any instance or static member of this class is used. That is why GetValue never
        /// receives an unassigned field. Each name string passed to Register equals the field name
        /// without the _Property suffix, so renaming a property means changing both.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
        /// <summary>
        /// The cold-side selector declaration; frmopth_MultiMap_Property is its hot-side twin, with
        /// the same four options bound to a different input path.
        /// </summary>
        public static readonly CxvPropertyDeclaration frmoptc_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMLBUText1_1_var1_Property;
        public static readonly CxvPropertyDeclaration frmopth_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property;
        /// <summary>
        /// The six MMFrame declarations describe group boxes, not values: their descriptors hold
        /// only enabled and visible conditions and no data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_1_state_Property;
        public static readonly CxvPropertyDeclaration MMLBUText4_2_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText4_3_var1_Property;
        /// <summary>
        /// This declaration and MMLBUText4_3 resolve to the same data path and basis path, as do
        /// MMLBUText3_0 and MMLBUText4_0 on the hot side. Each of these pairs therefore shows one
        /// underlying value in two places.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_1_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText6_1_var1_Property;
        public static readonly CxvPropertyDeclaration MMFrame3_1_state_Property;
        public static readonly CxvPropertyDeclaration MMLBUText5_1_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText7_1_var1_Property;
        public static readonly CxvPropertyDeclaration MMFrame3_0_state_Property;
        public static readonly CxvPropertyDeclaration MMLBUText7_0_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText5_0_var1_Property;
        public static readonly CxvPropertyDeclaration MMFrame2_0_state_Property;
        public static readonly CxvPropertyDeclaration MMLBUText6_0_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText3_0_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText4_0_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText4_1_var1_Property;
        public static readonly CxvPropertyDeclaration MMFrame1_1_state_Property;
        /// <summary>
        /// Cold fields 2_3, 2_4 and 2_5 pair with hot fields 2_0, 2_1 and 2_2; each partner sits
        /// three indices lower and binds the matching HH_ path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_3_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText2_4_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText2_5_var1_Property;
        public static readonly CxvPropertyDeclaration MMFrame1_0_state_Property;
        public static readonly CxvPropertyDeclaration MMLBUText2_2_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText2_1_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText2_0_var1_Property;

        /// <summary>
        /// Each getter returns the stored value as an untyped object and declares no setter, so
        /// callers get no compile-time type. The descriptor kind registered for the declaration
        /// (multi-map, variable or group box) is the only guide to what the value represents.
        /// </summary>
        public object MMComboBox1_MultiMap { get { return GetValue(MMComboBox1_MultiMap_Property); } }

        public object frmoptc_MultiMap { get { return GetValue(frmoptc_MultiMap_Property); } }

        public object MMLBUText1_1_var1 { get { return GetValue(MMLBUText1_1_var1_Property); } }

        public object frmopth_MultiMap { get { return GetValue(frmopth_MultiMap_Property); } }

        public object MMLBUText1_0_var1 { get { return GetValue(MMLBUText1_0_var1_Property); } }

        /// <summary>
        /// Group box state for the cold side, governed by the CPOWE test; MMFrame2_0 is its hot
        /// counterpart on HPOWE.
        /// </summary>
        public object MMFrame2_1_state { get { return GetValue(MMFrame2_1_state_Property); } }

        public object MMLBUText4_2_var1 { get { return GetValue(MMLBUText4_2_var1_Property); } }

        public object MMLBUText4_3_var1 { get { return GetValue(MMLBUText4_3_var1_Property); } }

        public object MMLBUText3_1_var1 { get { return GetValue(MMLBUText3_1_var1_Property); } }

        public object MMLBUText6_1_var1 { get { return GetValue(MMLBUText6_1_var1_Property); } }

        public object MMFrame3_1_state { get { return GetValue(MMFrame3_1_state_Property); } }

        public object MMLBUText5_1_var1 { get { return GetValue(MMLBUText5_1_var1_Property); } }

        public object MMLBUText7_1_var1 { get { return GetValue(MMLBUText7_1_var1_Property); } }

        public object MMFrame3_0_state { get { return GetValue(MMFrame3_0_state_Property); } }

        public object MMLBUText7_0_var1 { get { return GetValue(MMLBUText7_0_var1_Property); } }

        public object MMLBUText5_0_var1 { get { return GetValue(MMLBUText5_0_var1_Property); } }

        public object MMFrame2_0_state { get { return GetValue(MMFrame2_0_state_Property); } }

        public object MMLBUText6_0_var1 { get { return GetValue(MMLBUText6_0_var1_Property); } }

        public object MMLBUText3_0_var1 { get { return GetValue(MMLBUText3_0_var1_Property); } }

        public object MMLBUText4_0_var1 { get { return GetValue(MMLBUText4_0_var1_Property); } }

        public object MMLBUText4_1_var1 { get { return GetValue(MMLBUText4_1_var1_Property); } }

        public object MMFrame1_1_state { get { return GetValue(MMFrame1_1_state_Property); } }

        public object MMLBUText2_3_var1 { get { return GetValue(MMLBUText2_3_var1_Property); } }

        public object MMLBUText2_4_var1 { get { return GetValue(MMLBUText2_4_var1_Property); } }

        public object MMLBUText2_5_var1 { get { return GetValue(MMLBUText2_5_var1_Property); } }

        public object MMFrame1_0_state { get { return GetValue(MMFrame1_0_state_Property); } }

        public object MMLBUText2_2_var1 { get { return GetValue(MMLBUText2_2_var1_Property); } }

        public object MMLBUText2_1_var1 { get { return GetValue(MMLBUText2_1_var1_Property); } }

        public object MMLBUText2_0_var1 { get { return GetValue(MMLBUText2_0_var1_Property); } }

        /// <summary>
        ///     Static constructor for view model
        /// </summary>
        static MMHeatx_setup_filmc_ViewModel()
        {
            // The side selector has one variable bound to @main.Input.SIDE_VAR and two options.
            // Each option pairs a displayed label with the text value that variable takes.
            MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
                "MMComboBox1_MultiMap",
                typeof(MMHeatx_setup_filmc_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // The Name here is the key that each option's
                            // CxvMultiMapValue.Variable refers to. The two strings must match
                            // exactly, as they do in both options below.
                            Name = "MMComboBox1_var1",
                            DataPath = "@main.Input.SIDE_VAR"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // Display gives the label text, DisplayResourceKey a resource key for
                            // that label, and Value names the option itself. The string associated
                            // with SIDE_VAR is the one listed under Values.
                            Display = "Hot stream",
                            DisplayResourceKey = "MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Hot_stream",
                            Value = "MMComboBox1_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Example: option MMComboBox1_MultiMapOption_1 ("Hot stream")
                                    // corresponds to SIDE_VAR holding HOT, and option _2 ("Cold
                                    // stream") corresponds to COLD.
                                    Variable = "MMComboBox1_var1",
                                    Value = "HOT"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Cold stream",
                            DisplayResourceKey = "MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Cold_stream",
                            Value = "MMComboBox1_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMComboBox1_var1",
                                    Value = "COLD"
                                }
                            }
                        }
                    }
                });
            // The cold-side option selector has one variable on @main.Input.CH_OPTION with four
            // options. The whole selector has a visible condition, the logical test on @main.CC
            // Nodes.COPT, but no enabled condition.
            frmoptc_MultiMap_Property = CxvPropertyDeclaration.Register(
                "frmoptc_MultiMap",
                typeof(MMHeatx_setup_filmc_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // Variable names are scoped to their property: frmoptc_var1 and
                            // frmopth_var1 keep the cold and hot selectors from sharing a name,
                            // even though their options are otherwise identical.
                            Name = "frmoptc_var1",
                            DataPath = "@main.Input.CH_OPTION"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // The display texts repeat between the cold and hot selectors, but the
                            // resource keys do not: the hot keys end in _1, which keeps every key
                            // unique within this class.
                            Display = "Constant value:",
                            DisplayResourceKey = "MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Constant_value_",
                            Value = "frmoptc_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Example: option frmoptc_MultiMapOption_1 corresponds to
                                    // CH_OPTION = CONSTANT. Options _2, _3 and _4 correspond to
                                    // PHASE, POWER-LAW and GEOMETRY, in that order.
                                    Variable = "frmoptc_var1",
                                    Value = "CONSTANT"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Phase specific values",
                            DisplayResourceKey = "MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Phase_specific_values",
                            Value = "frmoptc_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "frmoptc_var1",
                                    Value = "PHASE"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Power law expression",
                            DisplayResourceKey = "MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Power_law_expression",
                            Value = "frmoptc_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // The data value is spelled POWER-LAW, with a hyphen, unlike
                                    // the display text. Any comparison against the stored
                                    // CH_OPTION value needs that exact spelling.
                                    Variable = "frmoptc_var1",
                                    Value = "POWER-LAW"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Calculate from geometry",
                            DisplayResourceKey = "MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Calculate_from_geometry",
                            Value = "frmoptc_MultiMapOption_4",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "frmoptc_var1",
                                    Value = "GEOMETRY"
                                }
                            }
                        }
                    },
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.COPT", }
                });
            // The cold value field bound to @main.Input.CH. Its enabled state follows the test on
            // @main.CC Nodes.CFVAL, and its descriptor carries no visible condition.
            MMLBUText1_1_var1_Property = CxvPropertyDeclaration.Register(
                "MMLBUText1_1_var1",
                typeof(MMHeatx_setup_filmc_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.CH",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CFVAL", }
                });
            // The hot-side twin of frmoptc: the same four options and data values, bound to
            // @main.Input.HH_OPTION, with visibility following @main.CC Nodes.HOPT.
            frmopth_MultiMap_Property = CxvPropertyDeclaration.Register(
                "frmopth_MultiMap",
                typeof(MMHeatx_setup_filmc_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // This name is referenced by all four hot options below; renaming it
                            // means changing each Variable entry too.
                            Name = "frmopth_var1",
                            DataPath = "@main.Input.HH_OPTION"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // The resource key carries the _1 suffix that separates it from the
                            // cold selector's key for the same text. The hot selector's other
                            // three keys follow the same pattern.
                            Display = "Constant value:",
                            DisplayResourceKey = "MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Constant_value__1",
                            Value = "frmopth_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // The same CONSTANT value as the cold selector, but written to
                                    // HH_OPTION through frmopth_var1.
                                    Variable = "frmopth_var1",
                                    Value = "CONSTANT"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Phase specific values",
                            DisplayResourceKey = "MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Phase_specific_values_1",
                            Value = "frmopth_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "frmopth_var1",
                                    Value = "PHASE"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Power law expression",
                            DisplayResourceKey = "MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Power_law_expression_1",
                            Value = "frmopth_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "frmopth_var1",
                                    Value = "POWER-LAW"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Calculate from geometry",
                            DisplayResourceKey = "MMHeatx_setup_filmc_ViewModel__CxvMultiMapOption_Display_Calculate_from_geometry_1",
                            Value = "frmopth_MultiMapOption_4",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "frmopth_var1",
                                    Value = "GEOMETRY"
                                }
                            }
                        }
                    },
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.HOPT", }
                });
            // The hot counterpart of MMLBUText1_1: bound to @main.Input.HH, with its enabled state
            // following the test on @main.CC Nodes.HFVAL.
            MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register(
                "MMLBUText1_0_var1",
                typeof(MMHeatx_setup_filmc_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.HH",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.HFVAL", }
                });
            // Every group box here uses one path for both its enabled and visible tests, so a
            // hidden box is also disabled. Editing one condition without the other would let the
            // two states diverge. This box follows @main.CC Nodes.CPOWE.
            MMFrame2_1_state_Property = CxvPropertyDeclaration.Register(
                "MMFrame2_1_state",
                typeof(MMHeatx_setup_filmc_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CPOWE", },
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CPOWE", }
                });
            // These single-line registrations are plain variable bindings whose descriptors carry
            // no enabled or visible condition. This one binds the cold reference value; its hot
            // counterpart, MMLBUText4_1, binds HH_REF_VALUE.
            MMLBUText4_2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_2_var1", typeof(MMHeatx_setup_filmc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CH_REF_VALUE", });
            // BasisPath names a second input, @main.Input.CHFLOW_BASIS, that is registered
            // together with the flow value at BASIS_CHFLOW. The next registration binds the same
            // pair.
            MMLBUText4_3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_3_var1", typeof(MMHeatx_setup_filmc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.BASIS_CHFLOW", BasisPath="@main.Input.CHFLOW_BASIS"});
            MMLBUText3_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_1_var1", typeof(MMHeatx_setup_filmc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.BASIS_CHFLOW", BasisPath="@main.Input.CHFLOW_BASIS"});
            // The cold exponent at CH_EXPONENT; its hot counterpart, MMLBUText6_0, binds
            // HH_EXPONENT.
            MMLBUText6_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_1_var1", typeof(MMHeatx_setup_filmc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CH_EXPONENT", });
            // The cold group box tied to @main.CC Nodes.CGEOM; MMFrame3_0 is its hot counterpart
            // on HGEOM.
            MMFrame3_1_state_Property = CxvPropertyDeclaration.Register(
                "MMFrame3_1_state",
                typeof(MMHeatx_setup_filmc_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CGEOM", },
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CGEOM", }
                });
            // The cold fouling factor and scale inputs. Their hot counterparts, MMLBUText5_0 and
            // MMLBUText7_0, bind HFOUL_FACTOR and HH_SCALE.
            MMLBUText5_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_1_var1", typeof(MMHeatx_setup_filmc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CFOUL_FACTOR", });
            MMLBUText7_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_1_var1", typeof(MMHeatx_setup_filmc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CH_SCALE", });
            // The hot group box on @main.CC Nodes.HGEOM, using the same enabled-equals-visible
            // pattern as its cold partner.
            MMFrame3_0_state_Property = CxvPropertyDeclaration.Register(
                "MMFrame3_0_state",
                typeof(MMHeatx_setup_filmc_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.HGEOM", },
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.HGEOM", }
                });
            // The hot scale and fouling-factor inputs, registered in the reverse order of their
            // cold partners.
            MMLBUText7_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_0_var1", typeof(MMHeatx_setup_filmc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.HH_SCALE", });
            MMLBUText5_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_0_var1", typeof(MMHeatx_setup_filmc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.HFOUL_FACTOR", });
            // The hot group box on @main.CC Nodes.HPOWE, paired with MMFrame2_1 on CPOWE.
            MMFrame2_0_state_Property = CxvPropertyDeclaration.Register(
                "MMFrame2_0_state",
                typeof(MMHeatx_setup_filmc_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.HPOWE", },
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.HPOWE", }
                });
            // The hot exponent, paired with MMLBUText6_1 on CH_EXPONENT.
            MMLBUText6_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_0_var1", typeof(MMHeatx_setup_filmc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.HH_EXPONENT", });
            // Both hot flow fields bind BASIS_HHFLOW with basis HHFLOW_BASIS, mirroring the cold
            // pair MMLBUText3_1 and MMLBUText4_3.
            MMLBUText3_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_0_var1", typeof(MMHeatx_setup_filmc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.BASIS_HHFLOW", BasisPath="@main.Input.HHFLOW_BASIS"});
            MMLBUText4_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_0_var1", typeof(MMHeatx_setup_filmc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.BASIS_HHFLOW", BasisPath="@main.Input.HHFLOW_BASIS"});
            // The hot reference value, paired with MMLBUText4_2 on CH_REF_VALUE.
            MMLBUText4_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_1_var1", typeof(MMHeatx_setup_filmc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.HH_REF_VALUE", });
            // The cold group box on @main.CC Nodes.CPHAS. The three cold fields registered right
            // after it bind CH_L, CH_B and CH_V.
            MMFrame1_1_state_Property = CxvPropertyDeclaration.Register(
                "MMFrame1_1_state",
                typeof(MMHeatx_setup_filmc_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CPHAS", },
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CPHAS", }
                });
            // Worked mapping: 2_3 binds L, 2_4 binds B and 2_5 binds V. These match hot fields 2_0
            // (HH_L), 2_1 (HH_B) and 2_2 (HH_V).
            MMLBUText2_3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_3_var1", typeof(MMHeatx_setup_filmc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CH_L", });
            MMLBUText2_4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_4_var1", typeof(MMHeatx_setup_filmc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CH_B", });
            MMLBUText2_5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_5_var1", typeof(MMHeatx_setup_filmc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CH_V", });
            // The hot group box on @main.CC Nodes.HPHAS, paired with MMFrame1_1 on CPHAS.
            MMFrame1_0_state_Property = CxvPropertyDeclaration.Register(
                "MMFrame1_0_state",
                typeof(MMHeatx_setup_filmc_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.HPHAS", },
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.HPHAS", }
                });
            // The hot fields are registered in descending index order (2_2, 2_1, 2_0). Each one
            // still binds the same letter as its cold partner three indices higher.
            MMLBUText2_2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_2_var1", typeof(MMHeatx_setup_filmc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.HH_V", });
            MMLBUText2_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_1_var1", typeof(MMHeatx_setup_filmc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.HH_B", });
            // The last assignment in the static constructor; once it runs, all twenty-nine
            // declaration fields hold registered declarations.
            MMLBUText2_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_0_var1", typeof(MMHeatx_setup_filmc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.HH_L", });
        }
    }
}

/*
 * Declares the bindable properties of one input tab page's view model. Each is registered once as
 * a static CxvPropertyDeclaration and read back through the inherited GetValue. Four combo-box
 * declarations turn a chosen option into a string stored at an @main.Input path. Boolean
 * declarations pair a check state with YES or NO, and plain variable declarations bind a single
 * @main.Input path. Every logical test in the class reads a path under @main.CC Nodes: DECANSET,
 * DISCSET and PUSHSET decide which of three combo boxes, labels and group boxes are visible, and a
 * separate test per field sets whether it is enabled. Several declarations bind the same input
 * path, so one stored value backs more than one property.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cfuge
{
    /// <summary>
    /// ViewModel for MMCfuge_Input_Classi.xaml
    /// </summary>
    public class MMCfuge_Input_Classi_ViewModel : MMTabPageViewModel
    {
        #region Constructor
        /// <summary>
        /// Instantiates a new instance of <see cref="MMCfuge_Input_Classi_ViewModel"/> class.
        /// </summary>
        public MMCfuge_Input_Classi_ViewModel()
        {
        }
        #endregion

        #region Variable Property Declarations
        /// <summary>
        /// MultiMap Property Declaration for "MMComboBox1_MultiMap"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
            nameof(MMComboBox1_MultiMap),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // Name is the key that each option's Values entry refers to through its
                        // Variable field. Renaming it here means renaming every Variable string in
                        // the options below, or those entries name a variable this declaration
                        // does not list. The variable writes to the DEC_SEDIM input path.
                        Name = "MMComboBox1_var1",
                        DataPath = @"@main.Input.DEC_SEDIM",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Each option carries three things: a literal Display text, a resource
                        // key, and an identifier in Value. The identifier is not the string that
                        // gets stored; that string sits in the nested Values list. For example,
                        // choosing this first option pairs MMComboBox1_var1 with IDEAL-SEP.
                        Display = @"Ideal separation",
                        DisplayResourceKey = @"MMCfuge_Input_Classi_ViewModel__MMComboBox1_MultiMapOption_1",
                        Value = "MMComboBox1_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // The Variable string must equal the Name declared in Variables
                                // above. The option then contributes IDEAL-SEP for that one
                                // variable, since every option in this list holds exactly one
                                // value.
                                Variable = "MMComboBox1_var1",
                                Value = "IDEAL-SEP",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = @"Ideal classification",
                        DisplayResourceKey = @"MMCfuge_Input_Classi_ViewModel__MMComboBox1_MultiMapOption_2",
                        Value = "MMComboBox1_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Same shape as the first option. Between options only the display
                                // text, the resource key suffix, the option identifier and the
                                // stored string change; here the stored string is IDEAL-CLASS.
                                Variable = "MMComboBox1_var1",
                                Value = "IDEAL-CLASS",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = @"Square function classification",
                        DisplayResourceKey = @"MMCfuge_Input_Classi_ViewModel__MMComboBox1_MultiMapOption_3",
                        Value = "MMComboBox1_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Identifiers and resource keys are numbered by position, 1 to 5
                                // in this list. Each key is its own string, so changing a number
                                // here changes which key the option names.
                                Variable = "MMComboBox1_var1",
                                Value = "SQ-FUN-CLASS",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = @"Stokes",
                        DisplayResourceKey = @"MMCfuge_Input_Classi_ViewModel__MMComboBox1_MultiMapOption_4",
                        Value = "MMComboBox1_MultiMapOption_4",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Combo box 1 lists five options, combo box 2 lists four and combo
                                // box 3 lists three. The first three stored strings are the same
                                // in all three lists, and STOKES appears only in this one.
                                Variable = "MMComboBox1_var1",
                                Value = "STOKES",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = @"Simplified Stokes",
                        DisplayResourceKey = @"MMCfuge_Input_Classi_ViewModel__MMComboBox1_MultiMapOption_5",
                        Value = "MMComboBox1_MultiMapOption_5",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // With this last option, the five strings this combo box can store
                                // for DEC_SEDIM are IDEAL-SEP, IDEAL-CLASS, SQ-FUN-CLASS, STOKES
                                // and SIMP-STOKES. Each is reached from exactly one option.
                                Variable = "MMComboBox1_var1",
                                Value = "SIMP-STOKES",
                            },
                        },
                    },
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.DECANSET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMComboBox1_MultiMap"
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            // The getter keeps no state of its own and returns whatever the inherited GetValue
            // yields for the static declaration. The declaration's visibility test reads DECANSET,
            // the same path used by the MMComboBox1 label and the MMFrame2 group box.
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }

        /// <summary>
        /// MultiMap Property Declaration for "MMComboBox2_MultiMap"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(
            nameof(MMComboBox2_MultiMap),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // The second combo box writes to DISC_SEDIM rather than DEC_SEDIM. The
                        // Variable strings in its options below match this Name, not the first
                        // combo box's variable.
                        Name = "MMComboBox2_var1",
                        DataPath = @"@main.Input.DISC_SEDIM",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // The first three options repeat the first combo box's stored strings.
                        // Their identifiers and resource keys carry the MMComboBox2 prefix, so no
                        // key or identifier is shared between the two lists.
                        Display = @"Ideal separation",
                        DisplayResourceKey = @"MMCfuge_Input_Classi_ViewModel__MMComboBox2_MultiMapOption_1",
                        Value = "MMComboBox2_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Selecting this option stores IDEAL-SEP under MMComboBox2_var1,
                                // which is the DISC_SEDIM path.
                                Variable = "MMComboBox2_var1",
                                Value = "IDEAL-SEP",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = @"Ideal classification",
                        DisplayResourceKey = @"MMCfuge_Input_Classi_ViewModel__MMComboBox2_MultiMapOption_2",
                        Value = "MMComboBox2_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // IDEAL-CLASS here is stored under the second combo box's variable
                                // only. DEC_SEDIM, set through the first combo box, is a separate
                                // path that this option does not touch.
                                Variable = "MMComboBox2_var1",
                                Value = "IDEAL-CLASS",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = @"Square function classification",
                        DisplayResourceKey = @"MMCfuge_Input_Classi_ViewModel__MMComboBox2_MultiMapOption_3",
                        Value = "MMComboBox2_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // The third option keeps the SQ-FUN-CLASS string used by all three
                                // classification combo boxes. Any of these first three strings
                                // therefore matches an option in each of the three lists.
                                Variable = "MMComboBox2_var1",
                                Value = "SQ-FUN-CLASS",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = @"Schubert",
                        DisplayResourceKey = @"MMCfuge_Input_Classi_ViewModel__MMComboBox2_MultiMapOption_4",
                        Value = "MMComboBox2_MultiMapOption_4",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // This is the fourth and final option for this combo box, and
                                // SCHUBERT appears only here. A DISC_SEDIM value of STOKES or
                                // SIMP-STOKES would match none of these four options.
                                Variable = "MMComboBox2_var1",
                                Value = "SCHUBERT",
                            },
                        },
                    },
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.DISCSET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMComboBox2_MultiMap"
        /// </summary>
        public object MMComboBox2_MultiMap
        {
            // Returns the inherited GetValue result for the second combo box declaration. Its
            // visibility test reads DISCSET, which is shared with the MMComboBox2 label and the
            // MMFrame3 group box.
            get { return GetValue(MMComboBox2_MultiMap_Property); }
        }

        /// <summary>
        /// MultiMap Property Declaration for "MMComboBox3_MultiMap"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register(
            nameof(MMComboBox3_MultiMap),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // The third combo box binds PUSH_CLASS. Like the others, it lists a single
                        // variable, so each option below supplies one stored value.
                        Name = "MMComboBox3_var1",
                        DataPath = @"@main.Input.PUSH_CLASS",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Option 1 of three. This list stops after the three strings that all
                        // classification combo boxes in the class share.
                        Display = @"Ideal separation",
                        DisplayResourceKey = @"MMCfuge_Input_Classi_ViewModel__MMComboBox3_MultiMapOption_1",
                        Value = "MMComboBox3_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Choosing the option identified as MMComboBox3_MultiMapOption_1
                                // pairs MMComboBox3_var1, and so PUSH_CLASS, with IDEAL-SEP.
                                Variable = "MMComboBox3_var1",
                                Value = "IDEAL-SEP",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = @"Ideal classification",
                        DisplayResourceKey = @"MMCfuge_Input_Classi_ViewModel__MMComboBox3_MultiMapOption_2",
                        Value = "MMComboBox3_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Stores IDEAL-CLASS for PUSH_CLASS. The Variable string names
                                // this combo box's own variable, the one declared in the Variables
                                // list above.
                                Variable = "MMComboBox3_var1",
                                Value = "IDEAL-CLASS",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = @"Square function classification",
                        DisplayResourceKey = @"MMCfuge_Input_Classi_ViewModel__MMComboBox3_MultiMapOption_3",
                        Value = "MMComboBox3_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Last of the three options. A stored PUSH_CLASS value of STOKES,
                                // SIMP-STOKES or SCHUBERT matches none of the options in this
                                // list.
                                Variable = "MMComboBox3_var1",
                                Value = "SQ-FUN-CLASS",
                            },
                        },
                    },
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.PUSHSET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMComboBox3_MultiMap"
        /// </summary>
        public object MMComboBox3_MultiMap
        {
            // Getter over the third combo box declaration. Its visibility test reads PUSHSET, as
            // do the MMComboBox3 label and the MMFrame4 group box, so changing one of these three
            // conditions without the others lets them become visible independently.
            get { return GetValue(MMComboBox3_MultiMap_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMComboBox1_MultiMap_Label"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Label_Property = CxvPropertyDeclaration.Register(
            nameof(MMComboBox1_MultiMap_Label),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvVariableProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.DECANSET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMComboBox1_MultiMap_Label"
        /// </summary>
        public object MMComboBox1_MultiMap_Label
        {
            // The label declaration has no DataPath and no enabled test, only a visibility test.
            // It reads DECANSET like the first combo box, so the label and its combo box are
            // visible together only while both keep the same test.
            get { return GetValue(MMComboBox1_MultiMap_Label_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMComboBox2_MultiMap_Label"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Label_Property = CxvPropertyDeclaration.Register(
            nameof(MMComboBox2_MultiMap_Label),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvVariableProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.DISCSET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMComboBox2_MultiMap_Label"
        /// </summary>
        public object MMComboBox2_MultiMap_Label
        {
            // Second label, tied to DISCSET. Like the first label, the declaration reads no input
            // value, only the visibility test.
            get { return GetValue(MMComboBox2_MultiMap_Label_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMComboBox3_MultiMap_Label"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Label_Property = CxvPropertyDeclaration.Register(
            nameof(MMComboBox3_MultiMap_Label),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvVariableProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.PUSHSET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMComboBox3_MultiMap_Label"
        /// </summary>
        public object MMComboBox3_MultiMap_Label
        {
            // Third label, tied to PUSHSET, the same path used by the third combo box and the
            // MMFrame4 group box.
            get { return GetValue(MMComboBox3_MultiMap_Label_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMLBUText1_var1"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText1_var1),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Input.CUT_SIZE",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.CUTSISET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMLBUText1_var1"
        /// </summary>
        public object MMLBUText1_var1
        {
            // Plain variable bound to CUT_SIZE and enabled by the CUTSISET test.
            // MMLBUTextDisc1_var1 and MMLBUTextPusher1_var1 declare the same path and the same
            // test. All three therefore read one stored value, and any change to the path or test
            // must be made in all three places to keep them aligned.
            get { return GetValue(MMLBUText1_var1_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMLBUText2_var1"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText2_var1),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Input.BOUND_SIZE",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.BOUSISET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMLBUText2_var1"
        /// </summary>
        public object MMLBUText2_var1
        {
            // BOUND_SIZE with the BOUSISET test. The Disc2 and Pusher2 declarations repeat this
            // pairing, so the three properties share one input path and one enabled test.
            get { return GetValue(MMLBUText2_var1_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMCheckBox1_var1"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMCheckBox1_var1),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = @"@main.Input.CONC_EFFECT",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.DRAGESET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMCheckBox1_var1"
        /// </summary>
        public object MMCheckBox1_var1
        {
            // Boolean bound to CONC_EFFECT: the declaration pairs true with the string YES and
            // false with NO, and declares false as the default. Its enabled test reads DRAGESET.
            // MMCheckBoxDisc1_var1 repeats the path, strings, default and test, so the two
            // properties share one stored value.
            get { return GetValue(MMCheckBox1_var1_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMCheckBox2_var1"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMCheckBox2_var1),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = @"@main.Input.DRAG_EFFECT",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.CONDRSET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMCheckBox2_var1"
        /// </summary>
        public object MMCheckBox2_var1
        {
            // Boolean over DRAG_EFFECT with the same YES and NO pairing and a false default; its
            // enabled test reads CONDRSET. No other declaration in this class binds DRAG_EFFECT.
            get { return GetValue(MMCheckBox2_var1_Property); }
        }

        /// <summary>
        /// MultiMap Property Declaration for "MMComboBox4_MultiMap"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register(
            nameof(MMComboBox4_MultiMap),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // The fourth combo box binds DRAG_MODEL. Unlike the three classification
                        // combo boxes, it has no visibility test and is instead gated by an
                        // enabled test, declared after its options.
                        Name = "MMComboBox4_var1",
                        DataPath = @"@main.Input.DRAG_MODEL",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Only two options. The first stores LANGELOH, and as elsewhere the option
                        // Value is an identifier for the choice, not the string written to the
                        // input path.
                        Display = @"Langeloh",
                        DisplayResourceKey = @"MMCfuge_Input_Classi_ViewModel__MMComboBox4_MultiMapOption_1",
                        Value = "MMComboBox4_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Variable must match MMComboBox4_var1, declared above. Picking
                                // this option writes LANGELOH to DRAG_MODEL.
                                Variable = "MMComboBox4_var1",
                                Value = "LANGELOH",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = @"Brauer",
                        DisplayResourceKey = @"MMCfuge_Input_Classi_ViewModel__MMComboBox4_MultiMapOption_2",
                        Value = "MMComboBox4_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Second and last option, storing BRAUER. A DRAG_MODEL value that
                                // is neither LANGELOH nor BRAUER matches no option in this list.
                                Variable = "MMComboBox4_var1",
                                Value = "BRAUER",
                            },
                        },
                    },
                },
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.DRMODSET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMComboBox4_MultiMap"
        /// </summary>
        public object MMComboBox4_MultiMap
        {
            // Getter over the fourth combo box declaration, which carries only an enabled test on
            // DRMODSET and no visibility test.
            get { return GetValue(MMComboBox4_MultiMap_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMLBUText3_var1"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText3_var1),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Input.SHEAR",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.SHEARSET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMLBUText3_var1"
        /// </summary>
        public object MMLBUText3_var1
        {
            // SHEAR value, enabled by SHEARSET. This is the only declaration in the class bound to
            // SHEAR.
            get { return GetValue(MMLBUText3_var1_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMCheckBox3_var1"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox3_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMCheckBox3_var1),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = @"@main.Input.LAMINAR",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.LAMINSET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMCheckBox3_var1"
        /// </summary>
        public object MMCheckBox3_var1
        {
            // Boolean over LAMINAR, with YES for true, NO for false and false as the default,
            // enabled by LAMINSET. It is declared once, unlike CONC_EFFECT, which two boolean
            // properties share.
            get { return GetValue(MMCheckBox3_var1_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMLBUText4_var1"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText4_var1),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Input.DRAG_FRIC",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.DRAGFSET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMLBUText4_var1"
        /// </summary>
        public object MMLBUText4_var1
        {
            // DRAG_FRIC with the DRAGFSET test. Only this declaration binds DRAG_FRIC.
            get { return GetValue(MMLBUText4_var1_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMLBUText5_var1"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText5_var1),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Input.CRIT_SIZE",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.CRITSSET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMLBUText5_var1"
        /// </summary>
        public object MMLBUText5_var1
        {
            // CRIT_SIZE with the CRITSSET test. No Disc or Pusher declaration binds this path.
            get { return GetValue(MMLBUText5_var1_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMLBUText6_var1"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText6_var1),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Input.SHARPNESS",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.SHARPSET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMLBUText6_var1"
        /// </summary>
        public object MMLBUText6_var1
        {
            // SHARPNESS with the SHARPSET test, shared with MMLBUTextDisc6_var1. Both declarations
            // read one stored value at the same input path.
            get { return GetValue(MMLBUText6_var1_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMLBUText7_var1"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText7_var1),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Input.ARATIO_FAC",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.ARATISET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMLBUText7_var1"
        /// </summary>
        public object MMLBUText7_var1
        {
            // ARATIO_FAC with the ARATISET test, declared once in this view model.
            get { return GetValue(MMLBUText7_var1_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMLBUText8_var1"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText8_var1),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Input.CHAN_IN_FAC",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.CHANISET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMLBUText8_var1"
        /// </summary>
        public object MMLBUText8_var1
        {
            // CHAN_IN_FAC with the CHANISET test, repeated by MMLBUTextDisc8_var1. When the path
            // or the test changes, edit both declarations together.
            get { return GetValue(MMLBUText8_var1_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMLBUText9_var1"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUText9_var1),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Input.CHAN_FAC",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.CHANFSET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMLBUText9_var1"
        /// </summary>
        public object MMLBUText9_var1
        {
            // CHAN_FAC with the CHANFSET test, repeated by MMLBUTextDisc9_var1. The two must be
            // kept in step.
            get { return GetValue(MMLBUText9_var1_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMLBUTextDisc1_var1"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUTextDisc1_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUTextDisc1_var1),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Input.CUT_SIZE",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.CUTSISET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMLBUTextDisc1_var1"
        /// </summary>
        public object MMLBUTextDisc1_var1
        {
            // Second declaration over CUT_SIZE and CUTSISET, matching MMLBUText1_var1. It is its
            // own named property, so a binding to either name reaches the same input path.
            get { return GetValue(MMLBUTextDisc1_var1_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMLBUTextDisc2_var1"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUTextDisc2_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUTextDisc2_var1),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Input.BOUND_SIZE",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.BOUSISET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMLBUTextDisc2_var1"
        /// </summary>
        public object MMLBUTextDisc2_var1
        {
            // BOUND_SIZE and BOUSISET again, identical in content to MMLBUText2_var1 and
            // MMLBUTextPusher2_var1.
            get { return GetValue(MMLBUTextDisc2_var1_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMCheckBoxDisc1_var1"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBoxDisc1_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMCheckBoxDisc1_var1),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = @"@main.Input.CONC_EFFECT",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.DRAGESET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMCheckBoxDisc1_var1"
        /// </summary>
        public object MMCheckBoxDisc1_var1
        {
            // Repeats MMCheckBox1_var1: the same CONC_EFFECT path, YES and NO strings, false
            // default and DRAGESET test.
            get { return GetValue(MMCheckBoxDisc1_var1_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMLBUTextDisc6_var1"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUTextDisc6_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUTextDisc6_var1),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Input.SHARPNESS",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.SHARPSET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMLBUTextDisc6_var1"
        /// </summary>
        public object MMLBUTextDisc6_var1
        {
            // SHARPNESS and SHARPSET, matching MMLBUText6_var1. The Disc numbers 1, 2, 6, 8 and 9
            // follow the MMLBUText declarations they repeat, so the number shows which declaration
            // shares the path.
            get { return GetValue(MMLBUTextDisc6_var1_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMLBUTextDisc8_var1"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUTextDisc8_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUTextDisc8_var1),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Input.CHAN_IN_FAC",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.CHANISET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMLBUTextDisc8_var1"
        /// </summary>
        public object MMLBUTextDisc8_var1
        {
            // CHAN_IN_FAC and CHANISET, matching MMLBUText8_var1.
            get { return GetValue(MMLBUTextDisc8_var1_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMLBUTextDisc9_var1"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUTextDisc9_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUTextDisc9_var1),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Input.CHAN_FAC",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.CHANFSET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMLBUTextDisc9_var1"
        /// </summary>
        public object MMLBUTextDisc9_var1
        {
            // CHAN_FAC and CHANFSET, matching MMLBUText9_var1. This is the last of the Disc
            // declarations.
            get { return GetValue(MMLBUTextDisc9_var1_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMLBUTextPusher1_var1"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUTextPusher1_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUTextPusher1_var1),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Input.CUT_SIZE",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.CUTSISET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMLBUTextPusher1_var1"
        /// </summary>
        public object MMLBUTextPusher1_var1
        {
            // Third binding of CUT_SIZE under CUTSISET, after MMLBUText1_var1 and
            // MMLBUTextDisc1_var1.
            get { return GetValue(MMLBUTextPusher1_var1_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for "MMLBUTextPusher2_var1"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUTextPusher2_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMLBUTextPusher2_var1),
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Input.BOUND_SIZE",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.BOUSISET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap "MMLBUTextPusher2_var1"
        /// </summary>
        public object MMLBUTextPusher2_var1
        {
            // Third binding of BOUND_SIZE under BOUSISET. The Pusher declarations cover only these
            // two paths.
            get { return GetValue(MMLBUTextPusher2_var1_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for " MMFrame2_state"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register(
            @" MMFrame2_state",
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.SEDCLSET"
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.DECANSET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap " MMFrame2_state"
        /// </summary>
        public object MMFrame2_state
        {
            // Group box declaration with two tests. The enabled test reads SEDCLSET, shared by all
            // three group boxes, and the visibility test reads DECANSET, the same path as the
            // first combo box and its label. Its name is registered from a string literal instead
            // of nameof, so renaming the property does not change the registered name.
            get { return GetValue(MMFrame2_state_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for " MMFrame3_state"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property = CxvPropertyDeclaration.Register(
            @" MMFrame3_state",
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.SEDCLSET"
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.DISCSET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap " MMFrame3_state"
        /// </summary>
        public object MMFrame3_state
        {
            // Second group box: enabled by SEDCLSET and visible by DISCSET, matching the second
            // combo box and its label.
            get { return GetValue(MMFrame3_state_Property); }
        }

        /// <summary>
        /// Variable Property Declaration for " MMFrame4_state"
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame4_state_Property = CxvPropertyDeclaration.Register(
            @" MMFrame4_state",
            typeof(MMCfuge_Input_Classi_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.SEDCLSET"
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.PUSHSET"
                },
            });

        /// <summary>
        /// Gets the value of the Single Variable to MultiMap " MMFrame4_state"
        /// </summary>
        public object MMFrame4_state
        {
            // Third group box: enabled by SEDCLSET and visible by PUSHSET, matching the third
            // combo box and its label. Like the other two group boxes, its registration name is a
            // literal, so it has to be edited by hand alongside any rename of the property.
            get { return GetValue(MMFrame4_state_Property); }
        }
        #endregion
    }
}

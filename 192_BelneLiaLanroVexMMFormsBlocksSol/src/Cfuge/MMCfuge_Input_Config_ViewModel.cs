/*
 * Declares the bindable properties of a tab page view model. Each one is a static
 * CxvPropertyDeclaration, registered with a name, an owner type and metadata, and paired with an
 * instance property that returns GetValue for that declaration. Variable properties link a control
 * to a data path under @main.Input, and most of them also carry an enabling test on a path under
 * @main.CC Nodes. Three group-box declarations carry both a visibility test and an enabling test.
 * A vector property builds rows of the nested item template from the children of
 * @main.Input.PUSHER_DIAM. The class stores no values of its own, so every getter reads through
 * GetValue when it is called.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cfuge
{
    /// <summary>
    /// Every declaration at this level passes this class as ownerType, and the nested row type
    /// passes its own type. To add a control, add a matching pair of a static declaration and a
    /// getter that names it. Static readonly fields initialize in textual order, so Register runs
    /// once per field, top to bottom, when the type is first initialized.
    /// </summary>
    public class MMCfuge_Input_Config_ViewModel : MMTabPageViewModel
    {
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Binds the same per-row path as txtDiameter_var1. It is flagged IsReadOnly and not
            /// IsCalculated, and it is exposed with type code 7 of CxvVariableTypeCode. The row
            /// therefore holds a second, read-only binding to the diameter child next to the one
            /// with default settings below.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtStage_var1_Property = CxvPropertyDeclaration.Register(
                name: "txtStage_var1",
                ownerType: typeof(MMScrollArea1_GridData_ItemTemplate),
                metadata: new CxvVariableProperty
                {
                    DataPath = "@main.Input.PUSHER_DIAM.@y",
                    ExposeAs = (CxvVariableTypeCode)7,
                    IsReadOnly = true,
                    IsCalculated = false
                }
            );
            /// <summary>
            /// Returns object, so callers must cast to whatever type GetValue yields for this
            /// declaration.
            /// </summary>
            public object txtStage_var1 => GetValue(txtStage_var1_Property);

            /// <summary>
            /// Sets only DataPath. Read-only, calculated and exposure settings are left at the
            /// metadata defaults, which is how this differs from txtStage_var1 even though both
            /// read PUSHER_DIAM.@y.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDiameter_var1_Property = CxvPropertyDeclaration.Register(
                name: "txtDiameter_var1",
                ownerType: typeof(MMScrollArea1_GridData_ItemTemplate),
                metadata: new CxvVariableProperty
                {
                    DataPath = "@main.Input.PUSHER_DIAM.@y"
                }
            );
            public object txtDiameter_var1 => GetValue(txtDiameter_var1_Property);

            public static readonly CxvPropertyDeclaration txtLength_var1_Property = CxvPropertyDeclaration.Register(
                name: "txtLength_var1",
                ownerType: typeof(MMScrollArea1_GridData_ItemTemplate),
                metadata: new CxvVariableProperty
                {
                    DataPath = "@main.Input.PUSHER_LEN.@y"
                }
            );
            public object txtLength_var1 => GetValue(txtLength_var1_Property);

        }

        /// <summary>
        /// Group-box state with no data path of its own, only two logical tests. Visibility follows
        /// DECANSET and enabling follows DECALSET. Because these are different nodes, the frame can
        /// be shown while it is disabled.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register(
            name: " MMFrame2_state",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.DECANSET"
                },
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.DECALSET"
                }
            }
        );
        /// <summary>
        /// Returns the GetValue result for the group-box declaration above, computed from its two
        /// tests and not read from any input node.
        /// </summary>
        public object MMFrame2_state => GetValue(MMFrame2_state_Property);
        /// <summary>
        /// Follows the same pattern as MMFrame2_state with its own pair of nodes: DISCSET decides
        /// visibility and DISCSEL decides whether the frame is enabled.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property = CxvPropertyDeclaration.Register(
            name: " MMFrame3_state",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.DISCSET"
                },
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.DISCSEL"
                }
            }
        );
        public object MMFrame3_state => GetValue(MMFrame3_state_Property);
        /// <summary>
        /// Third group box: PUSHSET decides visibility and PUSHSEL decides enabling. As with the
        /// other frames, the two tests are independent.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame4_state_Property = CxvPropertyDeclaration.Register(
            name: " MMFrame4_state",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.PUSHSET"
                },
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.PUSHSEL"
                }
            }
        );
        public object MMFrame4_state => GetValue(MMFrame4_state_Property);
        /// <summary>
        /// DIAM_DRUM has no IsEnabledCondition, so unlike MMLBUText2 through MMLBUText13 this field
        /// is not gated by any CC Nodes test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUText1_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.DIAM_DRUM"
            }
        );
        public object MMLBUText1_var1 => GetValue(MMLBUText1_var1_Property);
        /// <summary>
        /// From here through MMLBUText13, each field pairs an input path with its own test node.
        /// The test name cannot be derived mechanically from the input name: LEN_CYL goes with
        /// LENCYLSET, and DIAM_OUT goes with DIAOUTSET. Any new field in this series needs both
        /// paths written out.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUText2_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.LEN_CYL",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.LENCYLSET"
                }
            }
        );
        public object MMLBUText2_var1 => GetValue(MMLBUText2_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUText3_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.DIAM_OUT",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.DIAOUTSET"
                }
            }
        );
        public object MMLBUText3_var1 => GetValue(MMLBUText3_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUText4_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.CONE_ANGLE",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CONANGSET"
                }
            }
        );
        public object MMLBUText4_var1 => GetValue(MMLBUText4_var1_Property);
        /// <summary>
        /// NSCREWSTARTS is gated by NSCREWSET, which follows a shorter naming pattern than the
        /// three-letter-plus-three-letter test names around it.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUText5_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.NSCREWSTARTS",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.NSCREWSET"
                }
            }
        );
        public object MMLBUText5_var1 => GetValue(MMLBUText5_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUText6_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.BLADE_PITCH",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.BLAPITSET"
                }
            }
        );
        public object MMLBUText6_var1 => GetValue(MMLBUText6_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUText7_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.GAP_WIDTH",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.GAPWIDSET"
                }
            }
        );
        public object MMLBUText7_var1 => GetValue(MMLBUText7_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUText8_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.BEACH_RESTIM",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.BEARESSET"
                }
            }
        );
        public object MMLBUText8_var1 => GetValue(MMLBUText8_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUText9_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.TRANS_ANGLE",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.TRAANGSET"
                }
            }
        );
        public object MMLBUText9_var1 => GetValue(MMLBUText9_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUText10_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.BLADE_ANGLE",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.BLAANGSET"
                }
            }
        );
        public object MMLBUText10_var1 => GetValue(MMLBUText10_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUText11_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.BULK_ANGLE",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.BULANGSET"
                }
            }
        );
        public object MMLBUText11_var1 => GetValue(MMLBUText11_var1_Property);
        /// <summary>
        /// DRUM_FRIC and SCREW_FRIC, the next field, have separate tests, DRUFRISET and SCRFRISET,
        /// so one can be enabled while the other is not.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUText12_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.DRUM_FRIC",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.DRUFRISET"
                }
            }
        );
        public object MMLBUText12_var1 => GetValue(MMLBUText12_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUText13_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.SCREW_FRIC",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.SCRFRISET"
                }
            }
        );
        public object MMLBUText13_var1 => GetValue(MMLBUText13_var1_Property);
        /// <summary>
        /// Boolean binding that pairs true with the text YES and false with NO in the data, with
        /// false as the default value. For example, a node holding YES corresponds to true. The
        /// field is enabled by SCRADVSET.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMCheckBox1_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvBooleanProperty
            {
                DataPath = "@main.Input.SCREW_ADV",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.SCRADVSET"
                }
            }
        );
        public object MMCheckBox1_var1 => GetValue(MMCheckBox1_var1_Property);
        /// <summary>
        /// Uses the same YES and NO mapping and false default as MMCheckBox1_var1. It is gated by
        /// SOLOPOSET.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMCheckBox2_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvBooleanProperty
            {
                DataPath = "@main.Input.SOL_ON_POND",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.SOLOPOSET"
                }
            }
        );
        public object MMCheckBox2_var1 => GetValue(MMCheckBox2_var1_Property);
        /// <summary>
        /// DEC_SPEED has no enabling test, while DEC_DSPEED just below is gated by DIFSPESET. The
        /// two speed fields can therefore differ in whether they can be edited.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUText14_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.DEC_SPEED"
            }
        );
        public object MMLBUText14_var1 => GetValue(MMLBUText14_var1_Property);
        /// <summary>
        /// DEC_DSPEED is paired with DIFSPESET. This is another case where the test name does not
        /// repeat the input name.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText15_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUText15_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.DEC_DSPEED",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.DIFSPESET"
                }
            }
        );
        public object MMLBUText15_var1 => GetValue(MMLBUText15_var1_Property);
        /// <summary>
        /// POND_DEPTH has no IsEnabledCondition, like MMLBUText1_var1 and MMLBUText14_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText16_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUText16_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.POND_DEPTH"
            }
        );
        public object MMLBUText16_var1 => GetValue(MMLBUText16_var1_Property);
        /// <summary>
        /// The six Disc fields that start here bind OUT_RAD, IN_RAD, NUM_DISC, CHAN_HEIGHT,
        /// DISC_ANGLE and DISC_SPEED. None of them has an IsEnabledCondition of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUTextDisc1_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUTextDisc1_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.OUT_RAD"
            }
        );
        public object MMLBUTextDisc1_var1 => GetValue(MMLBUTextDisc1_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUTextDisc2_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUTextDisc2_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.IN_RAD"
            }
        );
        public object MMLBUTextDisc2_var1 => GetValue(MMLBUTextDisc2_var1_Property);
        /// <summary>
        /// NUM_DISC is declared the same way as the radius and angle fields. Nothing here restricts
        /// it to whole numbers or a range.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUTextDisc3_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUTextDisc3_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.NUM_DISC"
            }
        );
        public object MMLBUTextDisc3_var1 => GetValue(MMLBUTextDisc3_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUTextDisc4_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUTextDisc4_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.CHAN_HEIGHT"
            }
        );
        public object MMLBUTextDisc4_var1 => GetValue(MMLBUTextDisc4_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUTextDisc5_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUTextDisc5_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.DISC_ANGLE"
            }
        );
        public object MMLBUTextDisc5_var1 => GetValue(MMLBUTextDisc5_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUTextDisc6_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUTextDisc6_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.DISC_SPEED"
            }
        );
        public object MMLBUTextDisc6_var1 => GetValue(MMLBUTextDisc6_var1_Property);
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
            name: "MMScrollArea1_GridData",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVectorProperty
            {
                ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    DataPath = "@main.Input.PUSHER_DIAM",
                    Name = "y",
                    UseChildId = true,
                    ProxyRow = false
                },
                AllowCollectionChange = false
            }
        );
        /// <summary>
        /// Returns the row collection from GetValue. Its items are of the ItemType set above, and
        /// each item exposes the row properties declared in the nested class.
        /// </summary>
        public object MMScrollArea1_GridData => GetValue(MMScrollArea1_GridData_Property);
        public static readonly CxvPropertyDeclaration lbtuDiameter_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuDiameter_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.PUSHER_DIAM"
            }
        );
        public object lbtuDiameter_var1 => GetValue(lbtuDiameter_var1_Property);
        public static readonly CxvPropertyDeclaration lbtuLength_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuLength_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.PUSHER_LEN"
            }
        );
        public object lbtuLength_var1 => GetValue(lbtuLength_var1_Property);
        /// <summary>
        /// The five Push fields that start here bind STROKE_LEN, SIEVE_FRIC, P_DRUM_FRIC,
        /// PUSH_SPEED and PUSH_FREQ. None of them carries an enabling test of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUTextPush1_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUTextPush1_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.STROKE_LEN"
            }
        );
        public object MMLBUTextPush1_var1 => GetValue(MMLBUTextPush1_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUTextPush2_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUTextPush2_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.SIEVE_FRIC"
            }
        );
        public object MMLBUTextPush2_var1 => GetValue(MMLBUTextPush2_var1_Property);
        /// <summary>
        /// P_DRUM_FRIC is a different path from DRUM_FRIC on MMLBUText12_var1, so the two friction
        /// values are stored in separate nodes.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUTextPush3_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUTextPush3_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.P_DRUM_FRIC"
            }
        );
        public object MMLBUTextPush3_var1 => GetValue(MMLBUTextPush3_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUTextPush4_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUTextPush4_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.PUSH_SPEED"
            }
        );
        public object MMLBUTextPush4_var1 => GetValue(MMLBUTextPush4_var1_Property);
        public static readonly CxvPropertyDeclaration MMLBUTextPush5_var1_Property = CxvPropertyDeclaration.Register(
            name: "MMLBUTextPush5_var1",
            ownerType: typeof(MMCfuge_Input_Config_ViewModel),
            metadata: new CxvVariableProperty
            {
                DataPath = "@main.Input.PUSH_FREQ"
            }
        );
        /// <summary>
        /// PUSH_FREQ is the last declaration. Any declaration added after it is registered last,
        /// because static readonly fields initialize in textual order.
        /// </summary>
        public object MMLBUTextPush5_var1 => GetValue(MMLBUTextPush5_var1_Property);
    }
}

/*
 * Backs a tab page with bindable properties. Each is registered once as a static declaration and
 * read through GetValue. Most declarations bind a control to one variable under @main.Input, and
 * several also carry an enabled condition read from a path under @main.CC Nodes, so that field is
 * editable only while the test holds. One multi-map declaration turns the combo box choice into a
 * keyword stored at @main.Input.PDROP_OPT, and two group-box declarations enable whole frames the
 * same way. The class has no logic of its own beyond these declarations.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Esp
{
    public class MMESP_Input_Operat_ViewModel : MMTabPageViewModel
    {
        #region Property Declarations

        /// <summary>
        /// The declarations from here through MMLBUText1_0_var1 bind plain input variables with no
        /// enabled condition, so their fields stay editable whatever the CC Nodes values are. Each
        /// registered name is the same string as the instance property that reads it.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText8_var1",
            typeof(MMESP_Input_Operat_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.VOLT_BREAK"
            }
        );
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText7_var1",
            typeof(MMESP_Input_Operat_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.ROUGHNESS"
            }
        );
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText6_var1",
            typeof(MMESP_Input_Operat_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.STDDEV_VEL"
            }
        );
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText5_var1",
            typeof(MMESP_Input_Operat_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.MAX_VEL"
            }
        );
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText4_var1",
            typeof(MMESP_Input_Operat_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.MIN_VEL"
            }
        );
        public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText1_0_var1",
            typeof(MMESP_Input_Operat_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.PLATE_WIRE"
            }
        );
        /// <summary>
        /// WIRE_WIRE and DIAM (next declaration) share the OPT3 test with MMFrame2_state, so the
        /// frame and both fields are enabled or disabled by the same node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText2_var1",
            typeof(MMESP_Input_Operat_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.WIRE_WIRE",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.OPT3",
                }
             }
        );
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText3_var1",
            typeof(MMESP_Input_Operat_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.DIAM",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.OPT3",
                }
             }
        );
        /// <summary>
        /// Unlike the other declarations, this maps a closed list of options onto variables: each
        /// option carries variable-value pairs that selecting it writes. Only CombBoxPdropOpt_var1,
        /// bound to PDROP_OPT, is mapped, so each option sets one keyword. A new option needs a
        /// Display text, a resource key, a Value distinct from the others and a Values entry naming
        /// CombBoxPdropOpt_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration CombBoxPdropOpt_MultiMap_Property = CxvPropertyDeclaration.Register(
            "CombBoxPdropOpt_MultiMap",
            typeof(MMESP_Input_Operat_ViewModel),
            new CxvMultiMapProperty()
            {
                // Map variables into LOC data paths
                Variables =
                {
                    // Map each variable in the multi-map to the LOC data path
                    new CxvMultiMapVariable() { Name = "CombBoxPdropOpt_var1", DataPath = "@main.Input.PDROP_OPT" }
                },
                // Map each option
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // Picking the second entry, shown as Gas velocity function, stores
                        // VEL-FUNCTION in @main.Input.PDROP_OPT. The option's own Value, such as
                        // CombBoxPdropOpt_MultiMap_2, identifies the option and is not the stored
                        // keyword. DisplayResourceKey names a localized string for the same label.
                        Display = "Constant",
                        DisplayResourceKey = "MMESP_Input_Operat_ViewModel_CombBoxPdropOpt_MultiMap_1",
                        Value = "CombBoxPdropOpt_MultiMap_1",
                        // Map each variable value
                        Values =
                        {
                            new CxvMultiMapValue() { Variable = "CombBoxPdropOpt_var1", Value = @"CONSTANT" }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Gas velocity function",
                        DisplayResourceKey = "MMESP_Input_Operat_ViewModel_CombBoxPdropOpt_MultiMap_2",
                        Value = "CombBoxPdropOpt_MultiMap_2",
                        // Map each variable value
                        Values =
                        {
                            new CxvMultiMapValue() { Variable = "CombBoxPdropOpt_var1", Value = @"VEL-FUNCTION" }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Calculate from dynamic pressure",
                        DisplayResourceKey = "MMESP_Input_Operat_ViewModel_CombBoxPdropOpt_MultiMap_3",
                        Value = "CombBoxPdropOpt_MultiMap_3",
                        // Map each variable value
                        Values =
                        {
                            new CxvMultiMapValue() { Variable = "CombBoxPdropOpt_var1", Value = @"FROM-RHOV2" }
                        }
                    }
                }
             }
        );
        /// <summary>
        /// The five declarations from here through PDROP_C share the FUNCT test, so both unit combo
        /// boxes and the A, B and C fields are enabled as one group. Nothing in this class ties
        /// that test to the PDROP_OPT choice above; enabling depends only on the value at the CC
        /// Nodes path.
        /// </summary>
        public static readonly CxvPropertyDeclaration CombBoxPdropUnit_var1_Property = CxvPropertyDeclaration.Register(
            "CombBoxPdropUnit_var1",
            typeof(MMESP_Input_Operat_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.PDROP_UNITS",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.FUNCT",
                }
             }
        );
        public static readonly CxvPropertyDeclaration CombBoxVelUnit_var1_Property = CxvPropertyDeclaration.Register(
            "CombBoxVelUnit_var1",
            typeof(MMESP_Input_Operat_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.VEL_UNITS",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.FUNCT",
                }
             }
        );
        public static readonly CxvPropertyDeclaration lbtuA_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuA_var1",
            typeof(MMESP_Input_Operat_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.PDROP_A",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.FUNCT",
                }
             }
        );
        public static readonly CxvPropertyDeclaration lbtuB_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuB_var1",
            typeof(MMESP_Input_Operat_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.PDROP_B",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.FUNCT",
                }
             }
        );
        public static readonly CxvPropertyDeclaration lbtuC_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuC_var1",
            typeof(MMESP_Input_Operat_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.PDROP_C",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.FUNCT",
                }
             }
        );
        /// <summary>
        /// PDROP_SPEC follows the CONST node and RHOV2_FAC (next) follows the RHOV2 node. Together
        /// with the FUNCT group, each of the three PDROP field groups therefore has its own
        /// enabling test.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPdrop_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuPdrop_var1",
            typeof(MMESP_Input_Operat_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.PDROP_SPEC",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CONST",
                }
             }
        );
        public static readonly CxvPropertyDeclaration lbtuDynPres_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuDynPres_var1",
            typeof(MMESP_Input_Operat_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.RHOV2_FAC",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.RHOV2",
                }
             }
        );
        /// <summary>
        /// Group-box declarations bind no variable and carry only an enabled condition, so the
        /// frame's state comes entirely from the OPT6 test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register(
            "MMFrame1_state",
            typeof(MMESP_Input_Operat_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.OPT6",
                }
             }
        );
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register(
            "MMFrame2_state",
            typeof(MMESP_Input_Operat_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.OPT3",
                }
             }
        );

        #endregion

        #region Properties

        /// <summary>
        /// Each getter returns the current value held for its declaration through the base
        /// GetValue, typed as object. No setters are declared here, so these properties are
        /// read-only from code.
        /// </summary>
        public object MMLBUText8_var1
        {
            get { return this.GetValue(MMLBUText8_var1_Property); }
        }
        public object MMLBUText7_var1
        {
            get { return this.GetValue(MMLBUText7_var1_Property); }
        }
        public object MMLBUText6_var1
        {
            get { return this.GetValue(MMLBUText6_var1_Property); }
        }
        public object MMLBUText5_var1
        {
            get { return this.GetValue(MMLBUText5_var1_Property); }
        }
        public object MMLBUText4_var1
        {
            get { return this.GetValue(MMLBUText4_var1_Property); }
        }
        public object MMLBUText1_0_var1
        {
            get { return this.GetValue(MMLBUText1_0_var1_Property); }
        }
        public object MMLBUText2_var1
        {
            get { return this.GetValue(MMLBUText2_var1_Property); }
        }
        public object MMLBUText3_var1
        {
            get { return this.GetValue(MMLBUText3_var1_Property); }
        }
        public object CombBoxPdropOpt_MultiMap
        {
            get { return this.GetValue(CombBoxPdropOpt_MultiMap_Property); }
        }

        public object CombBoxPdropUnit_var1
        {
            get { return this.GetValue(CombBoxPdropUnit_var1_Property); }
        }
        public object CombBoxVelUnit_var1
        {
            get { return this.GetValue(CombBoxVelUnit_var1_Property); }
        }
        public object lbtuA_var1
        {
            get { return this.GetValue(lbtuA_var1_Property); }
        }
        public object lbtuB_var1
        {
            get { return this.GetValue(lbtuB_var1_Property); }
        }
        public object lbtuC_var1
        {
            get { return this.GetValue(lbtuC_var1_Property); }
        }
        public object lbtuPdrop_var1
        {
            get { return this.GetValue(lbtuPdrop_var1_Property); }
        }
        public object lbtuDynPres_var1
        {
            get { return this.GetValue(lbtuDynPres_var1_Property); }
        }
        public object MMFrame1_state
        {
            get { return this.GetValue(MMFrame1_state_Property); }
        }
        public object MMFrame2_state
        {
            get { return this.GetValue(MMFrame2_state_Property); }
        }


        #endregion

        #region Constructor

        /// <summary>
        /// The constructor is empty because all setup lives in the static declarations, which are
        /// initialized once per type before the first instance is created.
        /// </summary>
        public MMESP_Input_Operat_ViewModel()
        {


        }

        #endregion
    }
}

/*
 * Declares four bound properties for a dynamic-model tab page. Each is registered once in the
 * static constructor and read through a getter that passes its declaration to GetValue. One is an
 * option group that maps two choices onto a single input variable; it is enabled by a node flag
 * and shows a localized prompt when disabled. Another is a group box whose enabled state follows a
 * second flag. The last two are plain variable bindings, and one of them is visible only when a
 * pump flag tests true.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
    public class MMCompr_Dynam_Model_ViewModel : MMControls.MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property;

        public static readonly CxvPropertyDeclaration MMLBUText1_ir_Property;
        public static readonly CxvPropertyDeclaration MMLBUText1_GearRatio_Property;
        /// <summary>
        /// Every declaration is registered against this type under a string name, and the getters
        /// below look the values up through these static fields.
        /// </summary>
        static MMCompr_Dynam_Model_ViewModel()
        {
            MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMOptionGroup1_MultiMap",
            typeof(MMCompr_Dynam_Model_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // This name is the key that each option's Values entries refer to, so both
                        // options below repeat exactly this string to target the IMODE input.
                        Name = "MMOptionGroup1_imode",
                        DataPath = "@main.Input.IMODE"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Display holds plain text alongside a resource key for the localized
                        // label. Value names the option itself, while Values lists the variable
                        // value that corresponds to choosing it.
                        Display = "Instantaneous",
                        DisplayResourceKey = "MMCompr_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Instantaneous",
                        Value = "MMOptionGroup1_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Selecting this option corresponds to IMODE holding
                                // INSTANTANEOUS.
                                Variable = "MMOptionGroup1_imode",
                                Value = "INSTANTANEOUS"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Dynamic",
                        DisplayResourceKey = "MMCompr_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Dynamic",
                        Value = "MMOptionGroup1_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // The second option pairs the same variable with DYNAMIC, so the
                                // two options differ only in this string and their labels.
                                Variable = "MMOptionGroup1_imode",
                                Value = "DYNAMIC"
                            }
                        }
                    },
                },
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHT0F1" },
                DisabledPrompt = Resources.MMCompr_Dynam_Model_ViewModel_MMOptionGroup1_MultiMap_DisabledPrompt
            });

            // The frame has no data path of its own; only its enabled state is bound, and it uses
            // a different flag (SHT0F2) from the option group's SHT0F1.
            MMFrame2_state_Property = CxvPropertyDeclaration.Register(
            "MMFrame2_state",
            typeof(MMCompr_Dynam_Model_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHT0F2" }

            }
            );

            // A plain binding to the IR input, with no enable or visibility condition.
            MMLBUText1_ir_Property = CxvPropertyDeclaration.Register(
                "MMLBUText1_ir",
                typeof(MMCompr_Dynam_Model_ViewModel),
                new CxvVariableProperty
                {
                    
                    DataPath = "@main.Input.IR"
                }
 );

            // The gear ratio binds to its own input and is shown only when the ISPUMP node flag
            // tests true.
            MMLBUText1_GearRatio_Property = CxvPropertyDeclaration.Register(
               "MMLBUText1_GearRatio",
               typeof(MMCompr_Dynam_Model_ViewModel),
               new CxvVariableProperty
               {
                   DataPath = "@main.Input.GEAR_RATIO",
                   IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.ISPUMP" }

               }
);
        }
        /// <summary>
        /// Each of these getters only returns GetValue for its declaration and has no setter, so
        /// this class exposes the values read-only.
        /// </summary>
        public object MMOptionGroup1_MultiMap
        {
            get
            {
                return GetValue(MMOptionGroup1_MultiMap_Property);
            }
        }
        public object MMFrame2_state
        {
            get
            {
                return GetValue(MMFrame2_state_Property);
            }
        }
        public object MMLBUText1_ir
        {
            get
            {
                return GetValue(MMLBUText1_ir_Property);
            }
        }
        public object MMLBUText1_GearRatio
        {
            get
            {
                return GetValue(MMLBUText1_GearRatio_Property);
            }
        }
    }
}

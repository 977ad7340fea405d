/*
 * Declares the view model for a tab page holding a two-choice option group mapped onto
 * @main.Input.IMODE, a group box whose enabled and visible states follow two separate CC Nodes
 * flags, and two fields bound to GEAR_RATIO and IR. The four declaration fields have no
 * initializers and are assigned in the static constructor, which the runtime runs before any
 * static member is read or an instance is made. Each read-only getter then passes its registered
 * declaration to GetValue, so the class itself offers no setter for any of these values.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    /// <summary>
    /// The ViewModel class for the user interface
    /// </summary>
    public class MMMcompr_Dynam_Model_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// Property Declaration for the corresponding CxvMultiMapProperty.
        /// <para>Property path:</para>
        /// <para>@main.Input.IMODE</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property;

        /// <summary>
        /// CxvMultiMapProperty
        /// <para>Property path:</para>
        /// <para>@main.Input.IMODE</para>
        /// </summary>
        public object MMOptionGroup1_MultiMap
        {
            get
            {
                // The value comes from the multi-map declaration; note its enabled test reads
                // @main.CC Nodes.SHT0F1, not the IMODE path named in the summary.
                return this.GetValue(MMMcompr_Dynam_Model_ViewModel.MMOptionGroup1_MultiMap_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxvGroupBoxProperty.
        /// <para>Property path:</para>
        /// <para>@main.CC Nodes.SHT0F2</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame2_state_Property;

        /// <summary>
        /// CxvGroupBoxProperty
        /// <para>Property path:</para>
        /// <para>@main.CC Nodes.SHT0F2</para>
        /// </summary>
        public object MMFrame2_state
        {
            get
            {
                // Reads the group box state, whose enabled test uses SHT0F2 while its visible test
                // uses SHT0F2A.
                return this.GetValue(MMMcompr_Dynam_Model_ViewModel.MMFrame2_state_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxVariableProperty.
        /// <para>Property path:</para>
        /// <para>@main.Input.GEAR_RATIO</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox1_gear_ratio_Property;

        /// <summary>
        /// CxvVariableProperty
        /// <para>Property path:</para>
        /// <para>@main.Input.GEAR_RATIO</para>
        /// </summary>
        public object MMTextBox1_gear_ratio
        {
            get
            {
                // Same pattern as the other getters, reading the declaration bound to
                // @main.Input.GEAR_RATIO.
                return this.GetValue(MMMcompr_Dynam_Model_ViewModel.MMTextBox1_gear_ratio_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxVariableProperty.
        /// <para>Property path:</para>
        /// <para>@main.Input.IR</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_ir_Property;

        /// <summary>
        /// CxvVariableProperty
        /// <para>Property path:</para>
        /// <para>@main.Input.IR</para>
        /// </summary>
        public object MMLBUText1_ir
        {
            get
            {
                return this.GetValue(MMMcompr_Dynam_Model_ViewModel.MMLBUText1_ir_Property);
            }
        }

        /// <summary>
        /// Runs once, before the class is first used, so every declaration field is set before any
        /// getter reads it; if any Register call throws, the type fails to initialize and later
        /// uses raise TypeInitializationException.
        /// </summary>
        static MMMcompr_Dynam_Model_ViewModel()
        {
            // One mapped variable and two options: each option pairs a label with the string it
            // maps onto that variable, e.g. picking the option whose Display is Dynamic (Value
            // MMOptionGroup1_MultiMapOption_2) maps DYNAMIC onto @main.Input.IMODE.
            MMMcompr_Dynam_Model_ViewModel.MMOptionGroup1_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMMcompr_Dynam_Model_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() {
                        Variables = {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {
                                // The option values below refer back to this variable by this
                                // exact Name string in their Variable entries, so keep all three
                                // identical when renaming.
                                Name = "MMOptionGroup1_imode",
                                DataPath = "@main.Input.IMODE",
                            },
                        },
                        Options = {
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
                                // Display is the literal label and DisplayResourceKey names its
                                // localized form; the option's own Value is an identifier,
                                // separate from the INSTANTANEOUS string mapped onto IMODE.
                                Display = "Instantaneous",
                                DisplayResourceKey = "MMMcompr_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Instantaneous",
                                Value = "MMOptionGroup1_MultiMapOption_1",
                                Values = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {
                                        // Both options target this one variable and differ only in
                                        // the string mapped to it.
                                        Variable = "MMOptionGroup1_imode",
                                        Value = "INSTANTANEOUS",
                                    },
                                },
                            },
                            new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
                                Display = "Dynamic",
                                DisplayResourceKey = "MMMcompr_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Dynamic",
                                Value = "MMOptionGroup1_MultiMapOption_2",
                                Values = {
                                    new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() {
                                        Variable = "MMOptionGroup1_imode",
                                        Value = "DYNAMIC",
                                    },
                                },
                            },
                        },
                        IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                            DataPath = "@main.CC Nodes.SHT0F1",
                        },
                        DisabledPrompt = BelneLia.LanroVex.Localization.Properties.Resources.MMMcompr_Dynam_Model_ViewModel_MMOptionGroup1_MultiMap_DisabledPrompt,
                });
            // Enabled and visible are tested on different flags, so the frame can be visible while
            // disabled, in which case the localized DisabledPrompt applies.
            MMMcompr_Dynam_Model_ViewModel.MMFrame2_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMMcompr_Dynam_Model_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty() {
                        IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                            DataPath = "@main.CC Nodes.SHT0F2",
                        },
                        IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                            DataPath = "@main.CC Nodes.SHT0F2A",
                        },
                        DisabledPrompt = BelneLia.LanroVex.Localization.Properties.Resources.MMMcompr_Dynam_Model_ViewModel_MMFrame2_state_DisabledPrompt,
                });
            // VariablePromptResourceKey is a plain string, unlike the compiled resource properties
            // used for DisabledPrompt above, so a misspelled key is not caught at build time.
            MMMcompr_Dynam_Model_ViewModel.MMTextBox1_gear_ratio_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox1_gear_ratio", typeof(MMMcompr_Dynam_Model_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                        DataPath = "@main.Input.GEAR_RATIO",
                        VariablePromptResourceKey = "MMMcompr_Dynam_Model_ViewModel_MMTextBox1_gear_ratio",
                });
            // Same shape as the gear ratio field, bound to @main.Input.IR with its own prompt key.
            MMMcompr_Dynam_Model_ViewModel.MMLBUText1_ir_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_ir", typeof(MMMcompr_Dynam_Model_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                        DataPath = "@main.Input.IR",
                        VariablePromptResourceKey = "MMMcompr_Dynam_Model_ViewModel_MMLBUText1_ir",
                });
        }
    }
}

/*
 * Declares the properties of a page whose inputs are keyed by the TaSecNo parameter. Most data
 * paths here, including every spin box, the misc entry, the connection choice and the three enable
 * tests, end with ".@TaSecNo", so they carry that parameter as their last segment. The mnuTaSecNo
 * pair links a collection over "@main.Input.TA_LENGTH" to the parameter declaration. Getters
 * return each declaration's value untyped through GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    public class MMPresRelief_TailPi_Fittin_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// This enable test uses the same path as ogrConnection_MultiMap and fraMiscLD_state, so
        /// all three follow one TAILSEC value for the current TaSecNo; changing one path alone
        /// would split them.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraFittings_state_Property = CxvPropertyDeclaration.Register("fraFittings_state", typeof(MMPresRelief_TailPi_Fittin_ViewModel), new CxvGroupBoxProperty
        {
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.TAILSEC.@TaSecNo"
            }
        });

        /// <summary>
        /// Spin boxes 5 down to 1 pair with BRANCHED, STRAIGHT, ELBOWS, BUTTERFLY and GATE, in that
        /// order. The numbers do not follow the order of the table names, so match on the full name
        /// when editing.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox5_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox5_var1", typeof(MMPresRelief_TailPi_Fittin_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.TA_BRANCHED.@TaSecNo"
        });

        public static readonly CxvPropertyDeclaration MMSpinBox4_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox4_var1", typeof(MMPresRelief_TailPi_Fittin_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.TA_STRAIGHT.@TaSecNo"
        });

        public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMPresRelief_TailPi_Fittin_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.TA_ELBOWS.@TaSecNo"
        });

        public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(MMPresRelief_TailPi_Fittin_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.TA_BUTTERFLY.@TaSecNo"
        });

        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMPresRelief_TailPi_Fittin_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.TA_GATE.@TaSecNo"
        });

        /// <summary>
        /// A multi-map with one variable, ogrConnection_var1, on the TA_CONNECTIO path for the
        /// current TaSecNo, plus two options that each pair a value with that variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrConnection_MultiMap_Property = CxvPropertyDeclaration.Register("ogrConnection_MultiMap", typeof(MMPresRelief_TailPi_Fittin_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable
                {
                    Name = "ogrConnection_var1",
                    DataPath = "@main.Input.TA_CONNECTIO.@TaSecNo"
                }
            },
            Options =
            {
                new CxvMultiMapOption
                {
                    // Display gives the option's text alongside a resource key for it. Value
                    // identifies the option itself and is separate from the text FLANGED-WELDED
                    // that the option pairs with ogrConnection_var1.
                    Display = "Flanged-Welded",
                    DisplayResourceKey = "MMPresRelief_TailPi_Fittin_ViewModel__CxvMultiMapOption_Display_Flanged_Welded",
                    Value = "ogrConnection_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Variable repeats the Name declared under Variables above, which is
                            // how this value is tied to that variable; keep the two strings
                            // identical.
                            Variable = "ogrConnection_var1",
                            Value = "FLANGED-WELDED"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Screwed",
                    DisplayResourceKey = "MMPresRelief_TailPi_Fittin_ViewModel__CxvMultiMapOption_Display_Screwed",
                    Value = "ogrConnection_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // This is the same variable as in the first option, so the two options
                            // are alternatives for one field: option 2 pairs it with SCREWED, and
                            // option 1 pairs it with FLANGED-WELDED.
                            Variable = "ogrConnection_var1",
                            Value = "SCREWED"
                        }
                    }
                }
            },
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.TAILSEC.@TaSecNo"
            }
        });

        public static readonly CxvPropertyDeclaration fraMiscLD_state_Property = CxvPropertyDeclaration.Register("fraMiscLD_state", typeof(MMPresRelief_TailPi_Fittin_ViewModel), new CxvGroupBoxProperty
        {
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.TAILSEC.@TaSecNo"
            }
        });

        public static readonly CxvPropertyDeclaration lbtuMiscLD_var1_Property = CxvPropertyDeclaration.Register("lbtuMiscLD_var1", typeof(MMPresRelief_TailPi_Fittin_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.TA_MISC_L_D.@TaSecNo"
        });

        /// <summary>
        /// Reads the TaSecNo parameter. The collection below names this declaration's Value in its
        /// SelectedItemBinding, which links the selected tail pipe section to this parameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuTaSecNo_var2_Property = CxvPropertyDeclaration.Register("mnuTaSecNo_var2", typeof(MMPresRelief_TailPi_Fittin_ViewModel), new CxvParameterProperty { Parameter = "TaSecNo" });

        /// <summary>
        /// A collection over the TA_LENGTH entries, with a prompt for creating new sections.
        /// AllowChange is false, and CompletePaths names EXTAFIT, which is registered on the TailPi
        /// view model rather than here.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuTaSecNo_var1_Property = CxvPropertyDeclaration.Register("mnuTaSecNo_var1", typeof(MMPresRelief_TailPi_Fittin_ViewModel), new CxvAdvCollectionProperty
        {
            DataPath = "@main.Input.TA_LENGTH",
            SelectedItemBinding = "mnuTaSecNo_var2.Value",
            CreateNewPrompt = "Tail pipe section:",
            CreateNewPromptResourceKey = "MMPresRelief_TailPi_Fittin_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Tail_pipe_section_",
            AllowChange = false,
            CompletePaths = { "EXTAFIT" }
        });

        public object fraFittings_state { get { return GetValue(fraFittings_state_Property); } }

        public object MMSpinBox5_var1 { get { return GetValue(MMSpinBox5_var1_Property); } }

        public object MMSpinBox4_var1 { get { return GetValue(MMSpinBox4_var1_Property); } }

        public object MMSpinBox3_var1 { get { return GetValue(MMSpinBox3_var1_Property); } }

        public object MMSpinBox2_var1 { get { return GetValue(MMSpinBox2_var1_Property); } }

        public object MMSpinBox1_var1 { get { return GetValue(MMSpinBox1_var1_Property); } }

        public object ogrConnection_MultiMap { get { return GetValue(ogrConnection_MultiMap_Property); } }

        public object fraMiscLD_state { get { return GetValue(fraMiscLD_state_Property); } }

        public object lbtuMiscLD_var1 { get { return GetValue(lbtuMiscLD_var1_Property); } }

        public object mnuTaSecNo_var2 { get { return GetValue(mnuTaSecNo_var2_Property); } }

        public object mnuTaSecNo_var1 { get { return GetValue(mnuTaSecNo_var1_Property); } }
    }
}

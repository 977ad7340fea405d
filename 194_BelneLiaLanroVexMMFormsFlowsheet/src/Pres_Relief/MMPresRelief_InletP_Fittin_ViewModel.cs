/*
 * Declares the bindable properties behind an inlet-pipe fittings tab. Each is registered once as a
 * static CxvPropertyDeclaration and exposed through a read-only getter that passes that
 * declaration to GetValue. Nearly every data path ends in the @InSecNo placeholder, the same name
 * the parameter property mnuInSecNo_var2 declares. The section collection at @main.Input.IN_LENGTH
 * binds its selected item to that parameter's value, tying the chosen section to the name every
 * keyed path uses. Both group boxes and the connection choice share one enable test on the CC
 * Nodes INSEC path for that section.
 */
using System.Windows.Controls;
using System.Windows.Markup;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// ViewModel supporting MMPresRelief_InletP_Fittin.xaml
    /// </summary>
    public class MMPresRelief_InletP_Fittin_ViewModel : MMTabPageViewModel
    {
        #region Declarations

        /// <summary>
        /// There is no setter, so the view can only read this state; the value comes from GetValue
        /// on the declaration below.
        /// </summary>
        public object fraFittings_state
        {
            get { return GetValue(fraFittings_state_Property); }
        }
        /// <summary>
        /// The group box's enabled state follows the logical test at the INSEC node for the current
        /// section; fraMiscLD_state and the connection choice use the identical test.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraFittings_state_Property = CxvPropertyDeclaration.Register(
            "fraFittings_state",
            typeof(MMPresRelief_InletP_Fittin_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.INSEC.@InSecNo",
                }
            }
        );

        public object MMSpinBox5_var1
        {
            get { return GetValue(MMSpinBox5_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMSpinBox5_var1_Property = CxvPropertyDeclaration.Register(
            "MMSpinBox5_var1",
            typeof(MMPresRelief_InletP_Fittin_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.IN_BRANCHED.@InSecNo",
            }
        );

        public object MMSpinBox4_var1
        {
            get { return GetValue(MMSpinBox4_var1_Property); }
        }
        /// <summary>
        /// Same pattern as the spin box above, pointing at IN_STRAIGHT for the current section.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox4_var1_Property = CxvPropertyDeclaration.Register(
            "MMSpinBox4_var1",
            typeof(MMPresRelief_InletP_Fittin_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.IN_STRAIGHT.@InSecNo",
            }
        );

        public object MMSpinBox3_var1
        {
            get { return GetValue(MMSpinBox3_var1_Property); }
        }
        /// <summary>
        /// Same pattern, pointing at IN_ELBOWS.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register(
            "MMSpinBox3_var1",
            typeof(MMPresRelief_InletP_Fittin_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.IN_ELBOWS.@InSecNo",
            }
        );

        public object MMSpinBox2_var1
        {
            get { return GetValue(MMSpinBox2_var1_Property); }
        }
        /// <summary>
        /// Same pattern, pointing at IN_BUTTERFLY.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register(
            "MMSpinBox2_var1",
            typeof(MMPresRelief_InletP_Fittin_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.IN_BUTTERFLY.@InSecNo",
            }
        );

        public object MMSpinBox1_var1
        {
            get { return GetValue(MMSpinBox1_var1_Property); }
        }
        /// <summary>
        /// Same pattern, pointing at IN_GATE, the last of the five spin boxes.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register(
            "MMSpinBox1_var1",
            typeof(MMPresRelief_InletP_Fittin_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.IN_GATE.@InSecNo",
            }
        );

        public object ogrConnection_MultiMap
        {
            get { return GetValue(ogrConnection_MultiMap_Property); }
        }
        /// <summary>
        /// This is a choice control that maps each displayed option onto values for one or more
        /// named variables. Here a single variable backs IN_CONNECTIO for the current section.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrConnection_MultiMap_Property = CxvPropertyDeclaration.Register(
            "ogrConnection_MultiMap",
            typeof(MMPresRelief_InletP_Fittin_ViewModel),
            new CxvMultiMapProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.INSEC.@InSecNo",
                },
                Variables =
                { new CxvMultiMapVariable
                    {
                        // Name is the key that each option's Values entries refer to through
                        // Variable. A rename here must be repeated in both options below.
                        Name = "ogrConnection_var1",
                        DataPath = "@main.Input.IN_CONNECTIO.@InSecNo",
                    },
                },
                Options =
                { new CxvMultiMapOption
                    {
                        // Display and DisplayResourceKey supply the option's label and its
                        // resource key. Value is the option's own identifier, not the stored data.
                        Display = "Flanged-Welded",
                        DisplayResourceKey = "MMPresRelief_InletP_Fittin_ViewModel__CxvMultiMapOption_Display_Flanged_Welded",
                        Value = "ogrConnection_MultiMapOption_1",
                        Values =
                        { new CxvMultiMapValue
                            {
                                // Selecting this option maps ogrConnection_var1, and so
                                // IN_CONNECTIO for the section, to FLANGED-WELDED.
                                Variable = "ogrConnection_var1",
                                Value = "FLANGED-WELDED",
                            },
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Screwed",
                        DisplayResourceKey = "MMPresRelief_InletP_Fittin_ViewModel__CxvMultiMapOption_Display_Screwed",
                        Value = "ogrConnection_MultiMapOption_2",
                        Values =
                        { new CxvMultiMapValue
                            {
                                // The second option maps the same variable to SCREWED.
                                Variable = "ogrConnection_var1",
                                Value = "SCREWED",
                            },
                        }
                    },
                },
            }
        );

        public object fraMiscLD_state
        {
            get { return GetValue(fraMiscLD_state_Property); }
        }
        /// <summary>
        /// This is the group box around the IN_MISC_L_D field, enabled by the same INSEC test as
        /// fraFittings_state.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraMiscLD_state_Property = CxvPropertyDeclaration.Register(
            "fraMiscLD_state",
            typeof(MMPresRelief_InletP_Fittin_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.INSEC.@InSecNo",
                }
            }
        );

        public object lbtuMiscLD_var1
        {
            get { return GetValue(lbtuMiscLD_var1_Property); }
        }
        /// <summary>
        /// Points at IN_MISC_L_D, keyed by the current section like the spin-box variables.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMiscLD_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuMiscLD_var1",
            typeof(MMPresRelief_InletP_Fittin_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.IN_MISC_L_D.@InSecNo",
            }
        );

        public object mnuInSecNo_var2
        {
            get { return GetValue(mnuInSecNo_var2_Property); }
        }
        public static readonly CxvPropertyDeclaration mnuInSecNo_var2_Property = CxvPropertyDeclaration.Register(
            "mnuInSecNo_var2",
            typeof(MMPresRelief_InletP_Fittin_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "InSecNo",
            }
        );

        public object mnuInSecNo_var1
        {
            get { return GetValue(mnuInSecNo_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration mnuInSecNo_var1_Property = CxvPropertyDeclaration.Register(
            "mnuInSecNo_var1",
            typeof(MMPresRelief_InletP_Fittin_ViewModel),
            new CxvAdvCollectionProperty
            {
                DataPath = "@main.Input.IN_LENGTH",
                SelectedItemBinding = "mnuInSecNo_var2.Value",
                CreateNewPrompt = "Inlet pipe section:",
                CreateNewPromptResourceKey = "MMPresRelief_InletP_Fittin_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Inlet_pipe_section_",
                AllowChange = false,
            }
        );
        #endregion
    }
}

/*
 * Backs the RPlug dynamic catalyst tab page. Its view model exposes five getters over static
 * declarations. A group box property takes its enabled state from a logical test on "@main.CC
 * Nodes.SHT0F2", the same path the dynamic page registers as sht0f2. Three text fields bind
 * directly under "@main.Input". An option group maps three displayed choices onto one input
 * variable. The form assigns this view model type and then builds its markup.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    /// <summary>
    /// ViewModel class for the MMRPlug_Dynam_Cata.
    /// </summary>
    public class MMRPlug_Dynam_Cata_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each getter returns GetValue for the declaration of the same name plus the "_Property"
        /// suffix.
        /// </summary>
        public Object MMFrame1_state { get { return GetValue(MMFrame1_state_Property); } }
        public Object MMLBUText5_u_cat { get { return GetValue(MMLBUText5_u_cat_Property); } }
        public Object MMLBUText4_sparea_cat { get { return GetValue(MMLBUText4_sparea_cat_Property); } }
        public Object MMLBUText2_cp_cat { get { return GetValue(MMLBUText2_cp_cat_Property); } }
        public Object MMOptionGroup1_MultiMap { get { return GetValue(MMOptionGroup1_MultiMap_Property); } }

        /// <summary>
        /// The group box has no DataPath of its own. IsEnabledCondition is a CxvLogicalTest on the
        /// SHT0F2 node, and DisabledPrompt comes from the localization resources rather than a
        /// literal string.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register(
            "MMFrame1_state",
            typeof(MMRPlug_Dynam_Cata_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SHT0F2"},
                DisabledPrompt = Localization.Properties.Resources.MMRPlug_Dynam_Cata_ViewModel__MMFrame1_state_DisabledPrompt
            });
            
        public static readonly CxvPropertyDeclaration MMLBUText5_u_cat_Property =
            CxvPropertyDeclaration.Register(
            "MMLBUText5_u_cat",
            typeof(MMRPlug_Dynam_Cata_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.U_CAT"
            });

        public static readonly CxvPropertyDeclaration MMLBUText4_sparea_cat_Property =
            CxvPropertyDeclaration.Register(
            "MMLBUText4_sparea_cat",
            typeof(MMRPlug_Dynam_Cata_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.SPAREA_CAT"
            });

        public static readonly CxvPropertyDeclaration MMLBUText2_cp_cat_Property = 
            CxvPropertyDeclaration.Register(
            "MMLBUText2_cp_cat",
            typeof(MMRPlug_Dynam_Cata_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CP_CAT"
            });

        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property =
             CxvPropertyDeclaration.Register(
             "MMOptionGroup1_MultiMap",
             typeof(MMRPlug_Dynam_Cata_ViewModel), 
             new CxvMultiMapProperty
             {
                 Variables =
                 {
                     new CxvMultiMapVariable {Name = "MMOptionGroup1_heatopt_cat", DataPath = "@main.Input.HEATOPT_CAT"}
                 },
                Options =
                 {
                     new CxvMultiMapOption
                     {
                        // Each option has a Display text, a DisplayResourceKey for its localized
                        // label, and a Value identifier numbered 1 to 3. Option 1 sets the aliased
                        // variable to "NO".
                        Display = "No heat transfer",DisplayResourceKey = "MMRPlug_Dynam_Cata_ViewModel__CxvMultiMapOption_Display_No_heat_transfer",Value = "MMOptionGroup1_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMOptionGroup1_heatopt_cat", Value = "NO"
                            }
                        }
                     },
                     new CxvMultiMapOption
                     {
                        Display = "Heat transfer at equal temperature",DisplayResourceKey = "MMRPlug_Dynam_Cata_ViewModel__CxvMultiMapOption_Display_Heat_transfer_at_equal_temperature",Value = "MMOptionGroup1_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Option 2 writes "SAMET" and option 3 writes "VARYT". The three
                                // options therefore each set one distinct value of the same single
                                // variable.
                                Variable = "MMOptionGroup1_heatopt_cat", Value = "SAMET"
                            }
                        }
                     },
                     new CxvMultiMapOption
                     {
                        Display = "Heat transfer at different temperatures",DisplayResourceKey = "MMRPlug_Dynam_Cata_ViewModel__CxvMultiMapOption_Display_Heat_transfer_at_different_temperatures",Value = "MMOptionGroup1_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMOptionGroup1_heatopt_cat", Value = "VARYT"
                            }
                        }
                     }
                 }
             });
    }

    /// <summary>
    /// MM Form for the rPlux catalyst.
    /// </summary>
    [ProgId("MMRplug.MMRPlug_Dynam_Cata")]
    public partial class MMRPlug_Dynam_Cata : MMTabPage
    {
        /// <summary>
        /// Create an MMRPlug_Dynam_Cata form.
        /// </summary>
        public MMRPlug_Dynam_Cata()
        {
            // This follows the same order as the other forms: ViewModelType first, then
            // InitializeComponent builds the markup.
            ViewModelType = typeof(MMRPlug_Dynam_Cata_ViewModel);
            InitializeComponent();
        }
    }
}

/*
 * Backs the filter's wash input tab: the page sets its view-model type and loads its XAML, and the
 * view model maps five controls onto @main.Input values. Two combo boxes translate between display
 * choices and stored codes for WASH_MODEL and WASH_FLOWDIR. Two text fields bind WASH_EFF and
 * DIFFUSIVITY, each enabled by a logical test on a node under @main.CC Nodes. A spinner binds
 * NWASH.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Automation;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Filter
{
    /// <summary>
    /// Interaction logic for MMFilter_Input_Washin.xaml
    /// </summary>
    [ProgId("MMFilter.MMFilter_Input_Washin")]
    public partial class MMFilter_Input_Washin : MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of the MMFilter_Input_Washin class.
        /// </summary>
        public MMFilter_Input_Washin()
        {
            // Assigned before InitializeComponent so the view-model type is already set when the
            // XAML content is built.
            this.ViewModelType = typeof(MMFilter_Input_Washin_ViewModel);
            this.InitializeComponent();
        }
    }

    #region ViewModel
    public class MMFilter_Input_Washin_ViewModel : MMTabPageViewModel
    {
        #region MMComboBox1_MultiMap
        /// <summary>
        /// WASH_MODEL takes CHOUDHURY for the Choudhury &amp; Dahlstrom option and DISPERSION for
        /// Dispersion. The display texts have resource keys for localized labels, while the code
        /// strings are the values held in the variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMFilter_Input_Washin_ViewModel), new CxvMultiMapProperty
        {
            Variables = { new CxvMultiMapVariable { Name = "MMComboBox1_var1", DataPath = "@main.Input.WASH_MODEL" } },
            Options =
            {
                new CxvMultiMapOption {Display="Choudhury & Dahlstrom", DisplayResourceKey="MMFilter_Input_Washin_ViewModel_MMComboBox1_MultiMapOption_1", Value="MMComboBox1_MultiMapOption_1", Values={new CxvMultiMapValue{Variable="MMComboBox1_var1", Value="CHOUDHURY"}}},
                new CxvMultiMapOption {Display="Dispersion", DisplayResourceKey="MMFilter_Input_Washin_ViewModel_MMComboBox1_MultiMapOption_2", Value="MMComboBox1_MultiMapOption_2", Values={new CxvMultiMapValue{Variable="MMComboBox1_var1", Value="DISPERSION"}}}
            }
        }
        );
        public object MMComboBox1_MultiMap { get { return this.GetValue(MMComboBox1_MultiMap_Property); } }
        #endregion

        #region MMLBUText2_var1
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMFilter_Input_Washin_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.WASH_EFF", IsEnabledCondition = new CxvLogicalTest {DataPath="@main.CC Nodes.WSHEFF"} });
        public object MMLBUText2_var1 { get { return this.GetValue(MMLBUText2_var1_Property); } }
        #endregion

        #region MMLBUText3_var1
        /// <summary>
        /// Same pattern as the wash efficiency field, but its enabled state follows the separate
        /// WSHDIF node, so the two fields can be enabled independently.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMFilter_Input_Washin_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.DIFFUSIVITY", IsEnabledCondition = new CxvLogicalTest {DataPath="@main.CC Nodes.WSHDIF"} });
        public object MMLBUText3_var1 { get { return this.GetValue(MMLBUText3_var1_Property); } }
        #endregion

        #region MMComboBox4_MultiMap
        /// <summary>
        /// Counter-current maps to the exact code COUNTERCURRE and Co-current to COCURRENT. A code
        /// changed here no longer matches the values held under WASH_FLOWDIR.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(MMFilter_Input_Washin_ViewModel), new CxvMultiMapProperty
        {
            Variables = { new CxvMultiMapVariable { Name = "MMComboBox4_var1", DataPath = "@main.Input.WASH_FLOWDIR" } },
            Options =
            {
                new CxvMultiMapOption {Display="Co-current", DisplayResourceKey="MMFilter_Input_Washin_ViewModel_MMComboBox4_MultiMapOption_1", Value="MMComboBox4_MultiMapOption_1", Values={new CxvMultiMapValue{Variable="MMComboBox4_var1", Value="COCURRENT"}}},
                new CxvMultiMapOption {Display="Counter-current", DisplayResourceKey="MMFilter_Input_Washin_ViewModel_MMComboBox4_MultiMapOption_2", Value="MMComboBox4_MultiMapOption_2", Values={new CxvMultiMapValue{Variable="MMComboBox4_var1", Value="COUNTERCURRE"}}}
            }
        }
        );
        public object MMComboBox4_MultiMap { get { return this.GetValue(MMComboBox4_MultiMap_Property); } }
        #endregion

        #region spnNoWashzones_var1
        /// <summary>
        /// Unlike the two text fields, the wash-zone count has no enable condition of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNoWashzones_var1_Property = CxvPropertyDeclaration.Register("spnNoWashzones_var1", typeof(MMFilter_Input_Washin_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NWASH" });
        public object spnNoWashzones_var1 { get { return this.GetValue(spnNoWashzones_var1_Property); } }
        #endregion
    }

    #endregion

}

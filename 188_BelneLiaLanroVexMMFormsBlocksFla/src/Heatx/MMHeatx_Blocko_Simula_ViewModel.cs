/*
 * Declares the view model behind the block simulation tab. Four static property declarations link
 * names to paths under @main.Input, and four get-only properties return their current values
 * through GetValue. One declaration is a multi-map for a combo box and three are booleans for
 * check boxes. Declarations are registered once, during static field initialization, with this
 * class as owner, and the constructor adds nothing.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    public partial class MMHeatx_Blocko_Simula_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMHeatx_Blocko_Simula_ViewModel), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "MMComboBox1_var1", DataPath = "@main.Input.FLASH_METHOD" } }, Options = { new CxvMultiMapOption() { Display = "Inside-Out", DisplayResourceKey = "MMHeatx_Blocko_Simula_ViewModel__CxvMultiMapOption_Display_Inside_Out", Value = "MMComboBox1_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "INSIDE-OUT" } } }, new CxvMultiMapOption() { Display = "Gibbs", DisplayResourceKey = "MMHeatx_Blocko_Simula_ViewModel__CxvMultiMapOption_Display_Gibbs", Value = "MMComboBox1_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "GIBBS" } } }, new CxvMultiMapOption() { Display = "User", DisplayResourceKey = "MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_User", Value = "MMComboBox1_MultiMapOption_3", Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "USER" } } } } });
        public static readonly CxvPropertyDeclaration chkBypass_bypass_Property = CxvPropertyDeclaration.Register("chkBypass_bypass", typeof(MMHeatx_Blocko_Simula_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.BYPASS", TrueValue = "YES", FalseValue = "NO" });
        public static readonly CxvPropertyDeclaration chkRetension_restart_Property = CxvPropertyDeclaration.Register("chkRetension_restart", typeof(MMHeatx_Blocko_Simula_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.RESTART", TrueValue = "NO", FalseValue = "YES" });
        public static readonly CxvPropertyDeclaration chkBalance_EnergyBal_Property = CxvPropertyDeclaration.Register("chkBalance_EnergyBal", typeof(MMHeatx_Blocko_Simula_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.ENERGY_BAL", TrueValue = "YES", FalseValue = "NO" });


        /// <summary>
        /// Read-only and typed as object; returns whatever GetValue yields for the matching
        /// declaration, with no caching or conversion of its own.
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox1_MultiMap_Property);
            }
        }


        public object chkBypass_bypass
        {
            get
            {
                return this.GetValue(chkBypass_bypass_Property);
            }
        }


        public object chkRetension_restart
        {
            get
            {
                return this.GetValue(chkRetension_restart_Property);
            }
        }


        /// <summary>
        /// Reads the ENERGY_BAL declaration; like the other getters, no setter is defined here.
        /// </summary>
        public object chkBalance_EnergyBal
        {
            get
            {
                return this.GetValue(chkBalance_EnergyBal_Property);
            }
        }

        public MMHeatx_Blocko_Simula_ViewModel()
        {
        }


    }
}

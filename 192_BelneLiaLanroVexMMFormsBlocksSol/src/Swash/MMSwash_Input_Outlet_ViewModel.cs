/*
 * Binds the outlet input page to entries under "@main.Input": an estimate whose enabled state
 * comes from a CC Nodes flag, pressure, and a choice between heat duty and temperature. The spec
 * declaration offers two options, each tied to its own data path. Two plain variable declarations
 * point at those same two paths, so the page can read either value directly. Getters are read-only
 * and return GetValue for the matching static declaration.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Swash
{
    /// <summary>
    /// ViewModel for UI class MMSwash_Input_Outlet
    /// </summary>
    public class MMSwash_Input_Outlet_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration lbtuT_est_display_Property = CxvPropertyDeclaration.Register("lbtuT_est_display", typeof(MMSwash_Input_Outlet_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.T_EST", IsEnabledCondition = new CxvLogicalTest() {DataPath = "@main.CC Nodes.EXISTST"}});
        public static readonly CxvPropertyDeclaration MMLBUText1_Pres_Property = CxvPropertyDeclaration.Register("MMLBUText1_Pres", typeof(MMSwash_Input_Outlet_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.PRES"});
        /// <summary>
        /// Each option pairs a display string with a resource key that embeds this class name as
        /// text, so renaming the class does not change the keys.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec2_Property = CxvPropertyDeclaration.Register("spcSpec2", typeof(MMSwash_Input_Outlet_ViewModel), new CxvSpecProperty() {Options = {new CxvSpecOption() {Display = "Heat duty", DisplayResourceKey = "MMSwash_Input_Outlet_ViewModel__CxvSpecOption_Display_Heat_duty", DataPath = "@main.Input.DUTY"}, new CxvSpecOption() {Display = "Temperature", DisplayResourceKey = "MMSwash_Input_Outlet_ViewModel__CxvSpecOption_Display_Temperature", DataPath = "@main.Input.TEMP"}}});
        /// <summary>
        /// This has the same data path as the Temperature option above, and the next declaration
        /// repeats the Heat duty option's path. Changing a path in one place needs the matching
        /// change in the other.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec2_Temp_Property = CxvPropertyDeclaration.Register("spcSpec2_Temp", typeof(MMSwash_Input_Outlet_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.TEMP"});
        public static readonly CxvPropertyDeclaration spcSpec2_Duty_Property = CxvPropertyDeclaration.Register("spcSpec2_Duty", typeof(MMSwash_Input_Outlet_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.DUTY"});
        public MMSwash_Input_Outlet_ViewModel()
        {
        }

        /// <summary>
        /// ViewModel access to the "lbtuT_est_display" variable
        /// </summary>
        public object lbtuT_est_display
        {
            get { return this.GetValue(MMSwash_Input_Outlet_ViewModel.lbtuT_est_display_Property); }
        }

        /// <summary>
        /// ViewModel access to the "MMLBUText1_Pres" variable
        /// </summary>
        public object MMLBUText1_Pres
        {
            get { return this.GetValue(MMSwash_Input_Outlet_ViewModel.MMLBUText1_Pres_Property); }
        }

        /// <summary>
        /// ViewModel access to the "spcSpec2" variable
        /// </summary>
        public object spcSpec2
        {
            get { return this.GetValue(MMSwash_Input_Outlet_ViewModel.spcSpec2_Property); }
        }

        /// <summary>
        /// ViewModel access to the "spcSpec2_Temp" variable
        /// </summary>
        public object spcSpec2_Temp
        {
            get { return this.GetValue(MMSwash_Input_Outlet_ViewModel.spcSpec2_Temp_Property); }
        }

        /// <summary>
        /// ViewModel access to the "spcSpec2_Duty" variable
        /// </summary>
        public object spcSpec2_Duty
        {
            get { return this.GetValue(MMSwash_Input_Outlet_ViewModel.spcSpec2_Duty_Property); }
        }
    }
}

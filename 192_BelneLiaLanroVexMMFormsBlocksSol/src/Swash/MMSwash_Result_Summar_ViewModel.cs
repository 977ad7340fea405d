/*
 * Exposes four computed values under "@main.Output" to the result summary page: QNET, QCALC,
 * BYPASS and B_TEMP. Each is a static declaration paired with a read-only getter that returns
 * GetValue for that declaration, and none has an enabled condition.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Swash
{
    /// <summary>
    /// ViewModel for UI class MMSwash_Result_Summar
    /// </summary>
    public class MMSwash_Result_Summar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Net duty reads QNET, while the next declaration, heat duty, reads QCALC. The two display
        /// names map to distinct output paths, so they must not be swapped when editing.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuNetDuty_display_Property = CxvPropertyDeclaration.Register("lbtuNetDuty_display", typeof(MMSwash_Result_Summar_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.QNET"});
        public static readonly CxvPropertyDeclaration lbtuHeatDuty_display_Property = CxvPropertyDeclaration.Register("lbtuHeatDuty_display", typeof(MMSwash_Result_Summar_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.QCALC"});
        /// <summary>
        /// Bypass and B_TEMP follow the same pattern. Every data path here is under Output and none
        /// is under Input, so this page only shows results and has no setters.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuBypass_display_Property = CxvPropertyDeclaration.Register("lbtuBypass_display", typeof(MMSwash_Result_Summar_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.BYPASS"});
        public static readonly CxvPropertyDeclaration lbtuBTemp_display_Property = CxvPropertyDeclaration.Register("lbtuBTemp_display", typeof(MMSwash_Result_Summar_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.B_TEMP"});
        /// <summary>
        /// The constructor is empty; all four declarations are static and set once per type.
        /// </summary>
        public MMSwash_Result_Summar_ViewModel()
        {
        }

        /// <summary>
        /// ViewModel access to the "lbtuNetDuty_display" variable
        /// </summary>
        public object lbtuNetDuty_display
        {
            get { return this.GetValue(MMSwash_Result_Summar_ViewModel.lbtuNetDuty_display_Property); }
        }

        /// <summary>
        /// ViewModel access to the "lbtuHeatDuty_display" variable
        /// </summary>
        public object lbtuHeatDuty_display
        {
            get { return this.GetValue(MMSwash_Result_Summar_ViewModel.lbtuHeatDuty_display_Property); }
        }

        /// <summary>
        /// ViewModel access to the "lbtuBypass_display" variable
        /// </summary>
        public object lbtuBypass_display
        {
            get { return this.GetValue(MMSwash_Result_Summar_ViewModel.lbtuBypass_display_Property); }
        }

        /// <summary>
        /// ViewModel access to the "lbtuBTemp_display" variable
        /// </summary>
        public object lbtuBTemp_display
        {
            get { return this.GetValue(MMSwash_Result_Summar_ViewModel.lbtuBTemp_display_Property); }
        }
    }
}

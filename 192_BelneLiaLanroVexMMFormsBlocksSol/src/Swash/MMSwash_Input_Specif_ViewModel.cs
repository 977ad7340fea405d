/*
 * Gives the specification input page read access to two values under "@main.Input", MIX_EFF and
 * LS_RATIO. Each comes through a static declaration and a matching read-only getter that calls
 * GetValue. Neither declaration carries an enabled condition, so unlike the outlet page's estimate
 * field, these two have no logical test attached.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Swash
{
    /// <summary>
    /// ViewModel for UI class MMSwash_Input_Specif
    /// </summary>
    public class MMSwash_Input_Specif_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration lbtuMixEff_display_Property = CxvPropertyDeclaration.Register("lbtuMixEff_display", typeof(MMSwash_Input_Specif_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.MIX_EFF"});
        public static readonly CxvPropertyDeclaration lbtuLsRatio_display_Property = CxvPropertyDeclaration.Register("lbtuLsRatio_display", typeof(MMSwash_Input_Specif_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.LS_RATIO"});
        /// <summary>
        /// The constructor is empty; both declarations are static and set once per type, not per
        /// instance.
        /// </summary>
        public MMSwash_Input_Specif_ViewModel()
        {
        }

        /// <summary>
        /// ViewModel access to the "lbtuMixEff_display" variable
        /// </summary>
        public object lbtuMixEff_display
        {
            get { return this.GetValue(MMSwash_Input_Specif_ViewModel.lbtuMixEff_display_Property); }
        }

        /// <summary>
        /// ViewModel access to the "lbtuLsRatio_display" variable
        /// </summary>
        public object lbtuLsRatio_display
        {
            get { return this.GetValue(MMSwash_Input_Specif_ViewModel.lbtuLsRatio_display_Property); }
        }
    }
}

/*
 * Code-behind for a tab page that pairs its XAML layout with MMPropEsti_Inp_Tdep_ViewModel.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation {
    /// <summary>
    /// MMPropEsti_Inp_Tdep
    /// </summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMPropEsti.MMPropEsti_Inp_Tdep")]
    public partial class MMPropEsti_Inp_Tdep : global::BelneLia.LanroVex.MMControls.MMTabPage {
        
        /// <summary>
        /// MMPropEsti_Inp_Tdep
        /// </summary>
        public MMPropEsti_Inp_Tdep() {
            // The view-model type is assigned before InitializeComponent loads the XAML.
            this.ViewModelType = typeof(MMPropEsti_Inp_Tdep_ViewModel);
            this.InitializeComponent();
        }
    }
}

/*
 * Tab page code-behind that assigns MMPropEsti_Inp_Setup_ViewModel as its view model type and then
 * builds the XAML content.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation {
    /// <summary>
    /// MMPropEsti_Inp_Setup
    /// </summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMPropEsti.MMPropEsti_Inp_Setup")]
    public partial class MMPropEsti_Inp_Setup : global::BelneLia.LanroVex.MMControls.MMTabPage {
        
        /// <summary>
        /// MMPropEsti_Inp_Setup
        /// </summary>
        public MMPropEsti_Inp_Setup() {
            // Set before InitializeComponent runs.
            this.ViewModelType = typeof(MMPropEsti_Inp_Setup_ViewModel);
            this.InitializeComponent();
        }
    }
}
